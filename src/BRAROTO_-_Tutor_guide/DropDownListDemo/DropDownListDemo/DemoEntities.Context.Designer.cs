namespace DropDownListDemo.Models
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public class DemoEntities : ObjectContext
    {
        private ObjectSet<Student_db> _Student_db;

        public DemoEntities()
            : base("name=DemoEntities", "DemoEntities")
        {
                ContextOptions.LazyLoadingEnabled = true;
        }

        public DemoEntities(string connectionString)
            : base(connectionString, "DemoEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        public DemoEntities(EntityConnection connection)
            : base(connection, "DemoEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

      
        public ObjectSet<Student_db> Student_db
        {
            get
            {
                if ((_Student_db == null))
                {
                    _Student_db = CreateObjectSet<Student_db>("Student_db");
                }
                return _Student_db;
            }
        }

        public void AddToStudent_db(Student_db student_db)
        {
            base.AddObject("Student_db", student_db);
        }
    }
}
