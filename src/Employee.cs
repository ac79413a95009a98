namespace SelviTor
{
    /// <summary>
    /// Employee record as the employee picker reads it.
    /// </summary>
    public class Employee
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public double HourlyPayRate { get; set; }
        public bool IsHourly { get; set; }
    }
}
