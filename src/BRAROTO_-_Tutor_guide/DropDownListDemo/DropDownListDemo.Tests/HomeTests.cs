/*
 * Tests check that the site root routes to HomeController.FillDropDwon and that
 * HandleErrorAttribute is the one global filter. They also check the dropdown entries FillDropDwon
 * builds and what GetDivOfStudent returns. The last test writes a row through DemoEntities and
 * reads it back through the controller.
 */
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using DropDownListDemo.Controllers;
using DropDownListDemo.Models;
using DropDownListDemo.ViewModel;
using Xunit;

namespace DropDownListDemo.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// A fake request at the application root: route matching reads the path "~/" with empty
        /// path info, so only a route that fills in default values can match it.
        /// </summary>
        class RootRequest : HttpRequestBase
        {
            public override string AppRelativeCurrentExecutionFilePath { get { return "~/"; } }
            public override string PathInfo { get { return ""; } }
        }

        class RootContext : HttpContextBase
        {
            public override HttpRequestBase Request { get { return new RootRequest(); } }
        }

        [Fact]
        public void RootGoesToFillDropDwonAndErrorsToHandleErrorAttribute()
        {
            RouteCollection routes = new RouteCollection();
            MvcApplication.RegisterRoutes(routes);
            RouteData route = routes.GetRouteData(new RootContext());
            GlobalFilterCollection filters = new GlobalFilterCollection();
            MvcApplication.RegisterGlobalFilters(filters);

            Assert.Equal("Home/FillDropDwon", route.Values["controller"] + "/" + route.Values["action"]);
            // Single throws if the registered filter collection holds no filter or more than one,
            // so this also pins the filter count to one.
            Assert.IsType<HandleErrorAttribute>(filters.Single().Instance);
        }

        [Fact]
        public void FillDropDwonListsEveryStudentByNameWithTheRollNumberAsStrGivesIt()
        {
            Student student = (Student)((ViewResult)new HomeController().FillDropDwon()).Model;

            // The expected values keep the spaces before each roll number, because text is
            // compared exactly.
            Assert.Equal(new[] { "Asha|         1", "Ravi|         2", "Meera|         3" }, student.Drp_Names.Select(i => i.Text + "|" + i.Value));
        }

        [Fact]
        public void GetDivOfStudentGivesTheDivOfAKnownRollNumberAndNothingForAnUnknownOne()
        {
            Assert.Equal("B", ((ContentResult)new HomeController().GetDivOfStudent(2)).Content);
            // A roll number with no student is expected to give content that is null, not an empty
            // string.
            Assert.Null(((ContentResult)new HomeController().GetDivOfStudent(404)).Content);
        }

        [Fact]
        public void AStoredStudentIsReadBackByGetDivOfStudent()
        {
            // The row is saved before the controller runs, so GetDivOfStudent must read it from
            // the database.
            DemoEntities demoContext = new DemoEntities(new EntityConnection("name=DemoEntities"));
            Student_db student_db = Student_db.CreateStudent_db(99);
            student_db.Div = "Z";
            demoContext.AddToStudent_db(student_db);
            demoContext.SaveChanges();
            try
            {
                Assert.Equal("Z", ((ContentResult)new HomeController().GetDivOfStudent(99)).Content);
            }
            finally
            {
                // A fresh context deletes the row in finally, so it is gone even when the
                // assertion fails.
                new DemoEntities("name=DemoEntities").ExecuteStoreCommand("DELETE FROM dbo.\"Student_db\" WHERE \"RollNumber\" = 99");
            }
        }
    }
}
