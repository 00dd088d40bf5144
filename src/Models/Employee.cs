/*
 * Declares the employee form model, whose data annotations supply MVC validation rules and display
 * labels, plus a second class that carries the same annotations property for property.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace ModelBinding1.Models
{
    public class Employee
    {
        /// <summary>
        /// ErrorMessage replaces the default text for this rule only. The other Required checks use
        /// the framework's default message, which names the DisplayName label.
        /// </summary>
        [Required( ErrorMessage="ID Required")]
        [System.ComponentModel.DisplayName("Employee ID")]
        public int  EmpId { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Employee Name")]
        public string EmpName { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Designation")]
        public string EmpDesignation { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Department")]
        public string EmpDepartment { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Salary")]
        public float EmpSalary { get; set; }
    }
    /// <summary>
    /// Matches Employee's properties and attributes exactly, so any change to a rule or label has
    /// to be made in both classes to keep them alike.
    /// </summary>
    public class EmployeeMetadata
    {
        [Required( ErrorMessage="ID Required")]
        [System.ComponentModel.DisplayName("Employee ID")]
        public int  EmpId { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Employee Name")]
        public string EmpName { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Designation")]
        public string EmpDesignation { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Department")]
        public string EmpDepartment { get; set; }
        [Required]
        [System.ComponentModel.DisplayName("Salary")]
        public float EmpSalary { get; set; }
    }
}
