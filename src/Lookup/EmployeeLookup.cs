/*
 * Copies an employee's id, names, pay rate and hourly flag into a lookup. SecurityRights is left
 * unset for callers to fill.
 */
using System.Collections.Generic;

namespace SelviTor.Lookup
{
    public class EmployeeLookup
    {
        private Employee employee;

        public EmployeeLookup(Employee employee)
        {
            this.employee = employee;
            this.Employee_Id =employee.Id;
            FirstName = employee.FirstName;
            LastName = employee.LastName;
            // Same join as the customer lookup: each part is trimmed, and a missing part leaves
            // only the space beside the other name.
            FullName = FirstName?.Trim() + " " + LastName?.Trim();
            HourlyRate = (decimal)employee.HourlyPayRate;
            IsHourly = employee.IsHourly;

        }

        public long Employee_Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }        
        public decimal HourlyRate { get; set; }
        public bool IsHourly { get; set; }

        //security rights
        public List<SecurityRight> SecurityRights { get; set; }
    }
}
