namespace ALTENEX.DAL
{
    /// <summary>
    /// Entity Framework finds this class beside ALMEROContext and takes from it the MariaDB
    /// provider (the stand-in in stubs/MariaDbEF6).
    /// </summary>
    public class ALMEROConfiguration : MariaDbEF6.MariaDbConfiguration
    {
    }
}
