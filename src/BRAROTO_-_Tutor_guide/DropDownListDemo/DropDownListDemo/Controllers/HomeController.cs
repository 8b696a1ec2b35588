/*
 * Fills a dropdown with each student's name keyed by roll number, and answers a posted roll number
 * with that student's Div as plain text.
 */
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DropDownListDemo.Models;
using DropDownListDemo.ViewModel;

namespace DropDownListDemo.Controllers
{
    public class HomeController : Controller
    {
        DemoEntities demoContext = new DemoEntities();
        public ActionResult FillDropDwon()
        {
            Student student = new Student();
            // StringConvert turns the roll number into text inside the SQL query, which becomes
            // each item's Value.
            student.Drp_Names = demoContext.Student_db.Select(s => new SelectListItem() { Text = s.Name, Value = SqlFunctions.StringConvert((double?)s.RollNumber) }).ToList();
            return View(student);
        }
        [HttpPost]
        public ActionResult GetDivOfStudent(int id)
        {
            string Div = demoContext.Student_db.Where(s => s.RollNumber == id).Select(s => s.Div).FirstOrDefault();
            return Content(Div);
        }

    }
}
