/*
 * Serves the employee pages through MVC actions. Each action binds request data to its parameters
 * or to an Employee, then renders EmployeeView1 or EmployeeView2. The bound values only affect
 * model validation state, not which view is shown.
 */
using System;
using System.Web;
using System.Web.Mvc;
using ModelBinding1.Models;

namespace ModelBinding1.Controllers
{
    public class EmployeeController : Controller
    {
        public ActionResult Index()
        {
            return View("EmployeeView1");
        }
        public ActionResult UpdateQueryString(int EmpId, string EmpName,string EmpDepartment,string EmpDesignation)
        {
            return View("EmployeeView1");
        }
        /// <summary>
        /// Only EmpId and EmpName are bound from the request. Every other Employee property keeps
        /// its default value, so EmpSalary stays 0.
        /// </summary>
        public ActionResult BindInclude([Bind(Include="EmpId,EmpName",Exclude="EmpSalary")]Employee employee)
        {
            return View("EmployeeView1");
        }
        [HttpPost]
        public ActionResult Update(Employee employee)
        {
            // A failed check adds one more error under the key Employee, but the same view is
            // still returned so it can show the errors.
            if (!ModelState.IsValid)
                ModelState.AddModelError("Employee", "Employee Not Valid");
            return View("EmployeeView1");
        }
        [HttpPost]
        //Here Binding all the properties of Employee with the prefix employee
        public ActionResult UsingPrefix([Bind(Prefix = "employee")] Employee employee)
        {
            if (!ModelState.IsValid)
                ModelState.AddModelError("Employee", "Employee Not Valid");
            return View("EmployeeView2");
        }
        public ActionResult EmployeeView2()
        {
            return View("EmployeeView2");
        }
    }
}
