/*
 * Builds inventory lookups from raw query rows. The static helpers produce SELECT text that lists
 * seventeen columns in a fixed order, and the array constructor reads a row back by those same
 * positions, parsing the numbers and the image data. A value that fails to parse leaves its
 * property at its default. Copy makes a new lookup that shares the same image and tax-rate lists
 * but has Selected cleared.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelviTor.Lookup
{
    public class InventoryLookup
    {
        private object[] _itemArray;


        //static makeshift lookup to new model
        public static string SELECT_BY_COMPANYCODE(long company_Id)
        {
            // This column order must match the indexes read by the array constructor; reordering
            // or inserting a column shifts every later field. The company id is interpolated
            // straight into the text.
            return "Select ItemNum,Sku,Description,Cost,Price,PriceLevel1,PriceLevel2, PriceLevel3, PriceLevel4,PriceLevel5," +
                $"VendorCode,DepartmentCode,CategoryCode,Attribute,Attribute2,Size,ImageUrl  from Inventory Where Company_Id={company_Id}";
        }
        public static string SELECT_BY_COMPANYCODE_AND_ITEMNUM(long company_Id,long itemNum)
        {
            // Adds an ItemNum filter to the company query; company 7 and item 42 end with
            // "Company_Id=7 AND ItemNum=42".
            return SELECT_BY_COMPANYCODE(company_Id) + $" AND ItemNum={itemNum}";            
        }

        public InventoryLookup() { }

        public InventoryLookup(Product inventory)
        {
            
        }

        /// <summary>
        /// Needs at least seventeen elements; a shorter array throws IndexOutOfRangeException at
        /// the first missing index.
        /// </summary>
        public InventoryLookup(object[] itemArray)
        {
            _itemArray = itemArray;                        
            long itemNum;
            // Each numeric field is parsed from the element's string form. A null element or text
            // that does not parse leaves the property at its default, so price levels stay null
            // and Cost or Price stay 0.
            if(long.TryParse(_itemArray[0]?.ToString(), out itemNum)) ItemNum=itemNum;
            Sku = _itemArray[1]?.ToString();            
            Description = _itemArray[2]?.ToString();
            decimal cost;
            if (decimal.TryParse(_itemArray[3]?.ToString(), out cost)) Cost = cost;
            decimal price;
            if (decimal.TryParse(_itemArray[4]?.ToString(), out price)) Price = price;
            decimal priceLevel1;
            if (decimal.TryParse(_itemArray[5]?.ToString(), out priceLevel1)) PriceLevel1 = priceLevel1;
            decimal priceLevel2;
            if (decimal.TryParse(_itemArray[6]?.ToString(), out priceLevel2)) PriceLevel2 = priceLevel2;
            decimal priceLevel3;
            if (decimal.TryParse(_itemArray[7]?.ToString(), out priceLevel3)) PriceLevel3 =priceLevel3;
            decimal priceLevel4;
            if (decimal.TryParse(_itemArray[8]?.ToString(), out priceLevel4)) PriceLevel4 = priceLevel4;
            decimal priceLevel5;
            if (decimal.TryParse(_itemArray[9]?.ToString(), out priceLevel5)) PriceLevel5 = priceLevel5;
            VendorCode = _itemArray[10]?.ToString();
            long departmentCode;
            if (long.TryParse(_itemArray[11]?.ToString(), out departmentCode)) DepartmentCode = departmentCode;
            long categoryCode;
            // The category code is parsed as a number and stored back as text, so non-numeric
            // values are dropped and "007" becomes "7".
            if (long.TryParse(_itemArray[12]?.ToString(), out categoryCode)) CategoryCode = categoryCode.ToString();
            Attribute = _itemArray[13]?.ToString();
            Attribute2 = _itemArray[14]?.ToString();
            Size = _itemArray[15]?.ToString();

            // If parsing fails, the list holds one image whose public URL is the raw column text,
            // or an empty string when the column is null.
            try
            {
                // The column is expected to hold a JSON array of image records. A null column
                // makes DeserializeObject throw ArgumentNullException, and text that is not JSON
                // also throws, so both cases reach the catch.
                ImageUrl = JsonConvert.DeserializeObject<List<S3Image>>(_itemArray[16]?.ToString());
            }
            catch 
            {
                //DEV note: a dummy record with a url path as the value
                ImageUrl = new List<S3Image>() { new S3Image() { imagePublicUrl= _itemArray[16]?.ToString() ?? string.Empty} };
            }
        }
        /// <summary>
        /// Indexer, Barcode, Selected, Discount, TaxRates, SerialNumber, DiscountReason and the
        /// Vendor, Department and Category names are not read from the row, so they keep their
        /// defaults after the array constructor.
        /// </summary>
        public int Indexer { get; set; }

        public long ItemNum { get; set; }

        public string Barcode { get; set; }

        public bool Selected { get; set; }

        public string VendorCode { get; set; }
        public long? DepartmentCode { get; set; }
        public string CategoryCode { get; set; }

        public string Vendor { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }

        public string Sku { get; set; }
        public string Description { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }

        public decimal? PriceLevel1 { get; set; }
        public decimal? PriceLevel2 { get; set; }
        public decimal? PriceLevel3 { get; set; }
        public decimal? PriceLevel4 { get; set; }
        public decimal? PriceLevel5 { get; set; }

        public List<TaxGroupItemRate> TaxRates { get; set; }

        public string Attribute { get; set; }
        public string Size { get; set; }
        public string Attribute2 { get; set; }

        public List<S3Image> ImageUrl { get; set; }

        public string SerialNumber { get; set; }

        public string DiscountReason { get; set; }

        //copy existing model
        public InventoryLookup Copy()
        {
            try
            {
                // Copies every public property except Indexer and resets Selected to false.
                // ImageUrl and TaxRates are the same list instances, so a change to one copy's
                // list shows in the other's.
                var i = new InventoryLookup()
                {
                    Attribute = this.Attribute,
                    Attribute2 = this.Attribute2,
                    Barcode = this.Barcode,
                    Category = this.Category,
                    CategoryCode = this.CategoryCode,
                    Cost = this.Cost,
                    Department = this.Department,
                    DepartmentCode = this.DepartmentCode,
                    Description = this.Description,
                    ImageUrl = this.ImageUrl,
                    ItemNum = this.ItemNum,
                    Price = this.Price,
                    PriceLevel1 = this.PriceLevel1,
                    PriceLevel2 = this.PriceLevel2,
                    PriceLevel3 = this.PriceLevel3,
                    PriceLevel4 = this.PriceLevel4,
                    PriceLevel5 = this.PriceLevel5,
                    Selected = false,
                    Size = this.Size,
                    Sku = this.Sku,
                    TaxRates = this.TaxRates,
                    Vendor = this.Vendor,
                    VendorCode = this.VendorCode,
                    SerialNumber = this.SerialNumber,
                    Discount = this.Discount,
                    DiscountReason = this.DiscountReason

                };

                return i;
            }
            catch (System.Exception)
            {                
                return null;
            }            
        }
    }
}
