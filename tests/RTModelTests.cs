/*
 * Checks the positional order of SetBaseModel on a serial number, and that its ticks come from the
 * last-update time.
 */
using System;
using Xunit;

namespace SelviTor.Tests
{
    public class RTModelTests
    {
        [Fact]
        public void SetBaseModelFillsEachFieldInOrderAndTicksFollowLastUpdate()
        {
            var serial = new SerialNumber();
            // A new record starts with zero ticks.
            Assert.Equal(0, serial.LastUpdateTicks);

            // The arguments run key, type and id, then the company, location and group key-and-id
            // pairs, then the created time and user and the update time and user; there is no
            // ticks argument.
            serial.SetBaseModel("doc", "SN", 1, "co", 2, "loc", 3, "grp", 4, Rows.Created, 5, Rows.Updated, 6);

            Assert.Equal("doc", serial.DocKey);
            Assert.Equal("SN", serial.DocType);
            Assert.Equal(1, serial.Id);
            Assert.Equal("co", serial.Company_Key);
            Assert.Equal(2, serial.Company_Id);
            Assert.Equal("loc", serial.Location_Key);
            Assert.Equal(3, serial.Location_Id);
            Assert.Equal("grp", serial.InvGroup_Key);
            Assert.Equal(4, serial.InvGroup_Id);
            Assert.Equal(Rows.Created, serial.CreatedOn);
            Assert.Equal(5, serial.CreatedBy);
            Assert.Equal(Rows.Updated.Ticks, serial.LastUpdateTicks);
            Assert.Equal(6, serial.UpdatedBy);
        }
    }
}
