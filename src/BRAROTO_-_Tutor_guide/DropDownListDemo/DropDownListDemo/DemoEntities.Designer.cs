namespace DropDownListDemo.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="DemoModel", Name="Student_db")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Student_db : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Student_db object.
        /// </summary>
        /// <param name="rollNumber">Initial value of the RollNumber property.</param>
        public static Student_db CreateStudent_db(global::System.Int32 rollNumber)
        {
            Student_db student_db = new Student_db();
            student_db.RollNumber = rollNumber;
            return student_db;
        }
        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RollNumber
        {
            get
            {
                return _RollNumber;
            }
            set
            {
                if (_RollNumber != value)
                {
                    ReportPropertyChanging("RollNumber");
                    _RollNumber = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RollNumber");
                }
            }
        }
        private global::System.Int32 _RollNumber;
        #endregion
    
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion
    
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Div
        {
            get
            {
                return _Div;
            }
            set
            {
                ReportPropertyChanging("Div");
                _Div = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Div");
            }
        }
        private global::System.String _Div;
        #endregion
    
    }
    
    #endregion
    
}
