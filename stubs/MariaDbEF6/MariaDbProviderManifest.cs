// Stand-in for an Entity Framework 6 provider for MariaDB, which no registry here serves:
// the provider manifest, mapping the model's types to the store types of ProviderManifest.xml.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace MariaDbEF6
{
    public class MariaDbProviderManifest : DbXmlEnabledProviderManifest
    {
        public MariaDbProviderManifest()
            : base(XmlReader.Create(typeof(MariaDbProviderManifest).Assembly.GetManifestResourceStream("MariaDbEF6.ProviderManifest.xml")))
        {
        }

        /// <summary>
        /// Throws for every information type, whereas a full EF6 provider manifest returns the
        /// store schema definition and mapping here.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }

        private PrimitiveType StoreType(string name)
        {
            foreach (var type in GetStoreTypes())
            {
                if (type.Name == name)
                {
                    return type;
                }
            }
            throw new NotSupportedException(name);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            switch (kind)
            {
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(StoreType("utinyint"));
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(StoreType("int"));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDefaultTypeUsage(StoreType("datetime"));
                case PrimitiveTypeKind.Decimal:
                    Facet precision, scale;
                    byte p = 18, s = 2;
                    if (edmType.Facets.TryGetValue("Precision", false, out precision) && precision.Value is byte)
                    {
                        p = (byte)precision.Value;
                    }
                    if (edmType.Facets.TryGetValue("Scale", false, out scale) && scale.Value is byte)
                    {
                        s = (byte)scale.Value;
                    }
                    return TypeUsage.CreateDecimalTypeUsage(StoreType("decimal"), p, s);
                case PrimitiveTypeKind.String:
                    Facet maxLength;
                    if (edmType.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int)
                    {
                        return TypeUsage.CreateStringTypeUsage(StoreType("varchar"), true, false, (int)maxLength.Value);
                    }
                    return TypeUsage.CreateStringTypeUsage(StoreType("longtext"), true, false);
            }
            // Kinds other than the five above, such as Boolean or Int64, throw here, whereas a
            // full provider maps them to store types.
            throw new NotSupportedException(kind.ToString());
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var store = (PrimitiveType)storeType.EdmType;
            var edm = PrimitiveType.GetEdmPrimitiveType(store.PrimitiveTypeKind);
            Facet facet;
            switch (store.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    if (store.Name == "varchar" && storeType.Facets.TryGetValue("MaxLength", false, out facet) && facet.Value is int)
                    {
                        return TypeUsage.CreateStringTypeUsage(edm, true, false, (int)facet.Value);
                    }
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case PrimitiveTypeKind.Decimal:
                    Facet scale;
                    if (storeType.Facets.TryGetValue("Precision", false, out facet) && facet.Value is byte
                        && storeType.Facets.TryGetValue("Scale", false, out scale) && scale.Value is byte)
                    {
                        return TypeUsage.CreateDecimalTypeUsage(edm, (byte)facet.Value, (byte)scale.Value);
                    }
                    return TypeUsage.CreateDecimalTypeUsage(edm, 18, 2);
            }
            return TypeUsage.CreateDefaultTypeUsage(edm);
        }
    }
}
