/*
 * Builds a tax group item from one row whose columns 2 and 3 pack department and category rates as
 * text. Each string is split on semicolons into entries and each entry on commas into fields.
 * Every entry that parses becomes a TaxGroupItemRate in one list, department rates first. The
 * constructor sets only that list, so keys and stamps keep their defaults.
 */
using SelviTor.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviTor
{
    public class TaxGroupItem : IRTModel
    {
        public Guid Guid { get; set; }
        public long Id { get; set; }
        public Guid Company_Guid { get; set; }
        public long Company_Id { get; set; }
        public Guid Location_Guid { get; set; }
        public long Location_Id { get; set; }
        public Guid InvGroup_Guid { get; set; }
        public long InvGroup_Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedBy { get; set; }
        public Nullable<DateTime> LastUpdate { get; set; }
        public long LastUpdateTicks
        {
            get
            {
                return LastUpdate != null ? LastUpdate.GetValueOrDefault().Ticks : 0;
            }
        }
        public long UpdatedBy { get; set; }
        public TaxGroupItem(object[] itemArray)
        {
            // Created first, so the list exists even when no entry parses.
            TaxGroupItemRates = new List<TaxGroupItemRate>();
            string departmentTax = itemArray[2]?.ToString();
            string categoryTax = itemArray[3]?.ToString();
            TaxGroupItemRate tr = null;
            var departmentRateConfig = departmentTax.Split(';');
            foreach (var configTax in departmentRateConfig)
            {
                try
                {
                    // Field 0 is not read, then come code, name, IsTaxed, IsExemptBelow, rate name
                    // and rate value, and the last field is UseExemptionOption. For example,
                    // "d,5,Food,true,10,State,6.5,false" gives code 5, rate 6.5 and exemption
                    // option false.
                    var configTaxArray = configTax.Split(',');
                    tr = new TaxGroupItemRate();
                    // A non-numeric code or rate value is not an error, and that property keeps
                    // its initial value.
                    if (long.TryParse(configTaxArray[1], out long departmentCode))
                        tr.DepartmentCode = departmentCode;
                    tr.Department = configTaxArray[2];
                    tr.IsTaxed = bool.Parse(configTaxArray[3]);
                    tr.IsExemptBelow = decimal.Parse(configTaxArray[4]);
                    tr.RateName = configTaxArray[5];
                    if (decimal.TryParse(configTaxArray[6], out decimal rateValue))
                        tr.RateValue = rateValue;
                    tr.UseExemptionOption = bool.Parse(configTaxArray.LastOrDefault());
                    // An entry with fewer than seven fields, or an unparsable IsTaxed,
                    // IsExemptBelow or last field, throws before this Add and is dropped silently.
                    this.TaxGroupItemRates.Add(tr);
                }
                catch (Exception)
                {
                }
            }
            var categoryRateConfig = categoryTax.Split(';');
            foreach (var configTax in categoryRateConfig)
            {
                try
                {
                    var configTaxArray = configTax.Split(',');
                    tr = new TaxGroupItemRate();
                    // Category codes stay as text, while department codes are parsed to long.
                    tr.CategoryCode = configTaxArray[1];
                    tr.Category = configTaxArray[2];
                    tr.IsTaxed = bool.Parse(configTaxArray[3]);
                    tr.IsExemptBelow = decimal.Parse(configTaxArray[4]);
                    tr.RateName = configTaxArray[5];
                    if (decimal.TryParse(configTaxArray[6], out decimal rateValue))
                        tr.RateValue = rateValue;
                    tr.UseExemptionOption = bool.Parse(configTaxArray.LastOrDefault());
                    this.TaxGroupItemRates.Add(tr);
                }
                catch (Exception et)
                {
                    // A failed category entry is written to the console, then skipped.
                    Console.WriteLine(et.Message);
                }
            }
        }
        public List<TaxGroupItemRate> TaxGroupItemRates { get; set; }
    }

}
