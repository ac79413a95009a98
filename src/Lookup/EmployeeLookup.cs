using System.Collections.Generic;

namespace SelviTor.Lookup
{
    public class EmployeeLookup
    {
        private Employee c;

        public EmployeeLookup(Employee c)
        {
            this.c = c;
            this.Employee_Id =c.Id;
            FirstName = c.FirstName;
            LastName = c.LastName;
            // Same trim-and-join rule as CustomerLookup.FullName.
            FullName = FirstName?.Trim() + " " + LastName?.Trim();
            HourlyRate = (decimal)c.HourlyPayRate;
            IsHourly = c.IsHourly;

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
