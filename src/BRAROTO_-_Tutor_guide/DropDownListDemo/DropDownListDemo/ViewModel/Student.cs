/*
 * View model carrying the student name choices the dropdown view renders.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace DropDownListDemo.ViewModel
{
    public class Student
    {
        public IList<SelectListItem> Drp_Names { get; set; }
    }
}
