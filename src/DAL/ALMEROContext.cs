using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using ALTENEX.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ALTENEX.DAL
{
    public class ALMEROContext : DbContext
    {
        public ALMEROContext() : base(ConnectionString())
        {

            // Passing null turns off the database initializer, so the schema is never created or
            // migrated from the model and the existing database must already match it.
            Database.SetInitializer<ALMEROContext>(null);
        }
        static string ConnectionString()
        {
            // The server and database are the "almero" connection string of App.config; its
            // provider, MySqlConnector, is registered by ALMEROConfiguration.
            return "name=almero";
        }
        public DbSet<Classroom> Classroom { get; set; }
        public DbSet<Counts> Counts { get; set; }
        public DbSet<Course> Course { get; set; }
        public DbSet<StudentCourse> StudentCourse { get; set; }
        public DbSet<Student> Student { get; set; }
        public DbSet<Tutor> Tutor { get; set; }
        public DbSet<Invoice> Invoice { get; set; }
        public DbSet<InvoiceCourse> InvoiceCourse { get; set; }
        public DbSet<pgUser> pgUser { get; set; }
        public DbSet<__MigrationHistory> __MigrationHistory { get; set; }


        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Tables keep the singular class names, such as Student rather than Students.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            // StudentCourse has a composite key, so a student can be enrolled in a given course at
            // most once.
            modelBuilder.Entity<StudentCourse>().HasKey(p => new { p.StudentId, p.CourseId });

            // Each StudentCourse is owned by a single Student
            modelBuilder.Entity<Student>()
                .HasMany(p => p.StudentCourses)
                .WithRequired()
                .HasForeignKey(p => p.StudentId);

            // Each StudentCourse is owned by a single Course
            modelBuilder.Entity<Course>()
                .HasMany(p => p.StudentCourses)
                .WithRequired()
                .HasForeignKey(p => p.CourseId);

            // Without cascade delete, deleting a student or course that still has StudentCourse
            // rows fails instead of removing those enrolments.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
        }
    }
}
