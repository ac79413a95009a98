/*
 * Holds one line of a transfer with its item, quantities, cost and size data, and builds it from a
 * positional array of column values. Create parses each slot by fixed index and leaves a type
 * default where a slot is null or unparsable. If reading the array throws, it logs the exception
 * and returns null.
 */
using System;
using SelviTor.Interface;

namespace SelviTor
{
    public class TransferItemDetail : IRTModel
    {
        public Guid Guid { get; set; }
        public long Id { get; set; }
        public Guid Company_Guid { get; set; }
        public long Company_Id { get; set; }
        public Guid Location_Guid { get; set; }
        public long Location_Id { get; set; }
        public Guid InvGroup_Guid { get; set; }
        public long InvGroup_Id { get; set; }
        public long ItemNum { get; set; }
        public int Quantity { get; set; }

        public DateTime CreatedOn { get; set; }
        public long CreatedBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        public long UpdatedBy { get; set; }
        /// <summary>
        /// Gives 0 when LastUpdate is null. Create stores DateTime.MinValue for an unparsable date,
        /// and its tick count is 0, so such rows also give 0.
        /// </summary>
        public long LastUpdateTicks
        {
            get
            {
                return this.LastUpdate == null ? 0 : this.LastUpdate.Value.Ticks;
            }
        }

        public int OriginalQuantity { get; set; }

        public bool StyleMainItemHandled { get; set; }

        public decimal Cost { get; set; }

        public int ReservedQuantity { get; set; }

        public string ItemDimensions { get; set; }
        public decimal ItemWeight { get; set; }

        /// <summary>
        /// Unlike Transfer.Create there is no null check, so a null array throws
        /// NullReferenceException at the first read, which is logged and turned into null. Slot 17
        /// is the highest index, so the row needs at least 18 values; slot 12 is not read.
        /// </summary>
        public static TransferItemDetail Create(object[] itemArray, ILoggingService logger)
        {

            try
            {
                Guid.TryParse(itemArray[0]?.ToString(), out Guid guid);

                long.TryParse(itemArray[1]?.ToString(), out long id);
                
                Guid.TryParse(itemArray[2]?.ToString(), out Guid company_Guid);

                long.TryParse(itemArray[3]?.ToString(), out long company_Id);

                Guid.TryParse(itemArray[4]?.ToString(), out Guid location_Guid);

                long.TryParse(itemArray[5]?.ToString(), out long location_Id);

                Guid.TryParse(itemArray[6]?.ToString(), out Guid invGroup_Guid);

                long.TryParse(itemArray[7]?.ToString(), out long invGroup_Id);
                
                long.TryParse(itemArray[8]?.ToString(), out long itemNum);
                
                // int.TryParse fails on text outside the int range or with a fraction, such as
                // 2.0, and then Quantity is 0.
                int.TryParse(itemArray[9]?.ToString(), out  int quantity);
                
                DateTime.TryParse(itemArray[10]?.ToString(), out DateTime createdOn);

                DateTime.TryParse(itemArray[11]?.ToString(), out DateTime lastUpdate);
                
                int.TryParse(itemArray[13]?.ToString(), out int originalQuantity);
                
                bool.TryParse(itemArray[14]?.ToString(), out bool styleMainItemHandled);

                decimal.TryParse(itemArray[15]?.ToString(), out decimal cost);

                // ItemDimensions is kept as raw text and is null when the slot is null.
                var itemDimensions = itemArray[16]?.ToString();

                decimal.TryParse(itemArray[17]?.ToString(), out decimal itemWeight);
                
                TransferItemDetail detail = new TransferItemDetail
                {
                    Guid = guid,
                    Id = id,
                    Company_Guid = company_Guid,
                    Company_Id = company_Id,
                    Location_Guid = location_Guid,
                    Location_Id = location_Id,
                    InvGroup_Guid = invGroup_Guid,
                    InvGroup_Id = invGroup_Id,
                    ItemNum = itemNum,
                    Quantity = quantity,
                    CreatedOn = createdOn,
                    LastUpdate = lastUpdate,
                    OriginalQuantity = originalQuantity,
                    StyleMainItemHandled = styleMainItemHandled,
                    Cost = cost,
                    ItemDimensions = itemDimensions,
                    ItemWeight = itemWeight
                };
                return detail;
            }
            catch (Exception ex)
            {
                // The logger receives the exception and the caller receives null, so a partly
                // filled detail is never returned.
                logger.HandleExceptionLogging(ex);
                return null;

            }
        }
    }
}
