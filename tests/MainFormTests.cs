/*
 * Checks that a user, a measurement and the last-user choice written through one MainForm's inout
 * are what a second, freshly built MainForm loads by itself.
 */
using System;
using Diet_Buddy;
using Xunit;

namespace Tests
{
    public class MainFormTests : TestBase
    {
        [Fact]
        public void UserSavedThroughOneMainFormIsLoadedWithItsMeasurementsByTheNext()
        {
            MainForm first = new MainForm();
            User anna = new User { Name = "Anna", Age = 30, Height = 65, Female = true, CreationDate = DateTime.Now };
            first.inout.AddUser(anna);
            first.user = anna;
            first.data = first.inout.LoadMeasurements(anna);
            DataSet ds = new DataSet { date = DateTime.Now, Weight = 150, Neck = 13, Waist = 30, Hips = 38 };
            first.data.AddDataSet(ds);
            first.inout.SaveMeasurement(anna, ds);
            // SaveLastUser is what lets the second form pick Anna with no setup of its own.
            first.inout.SaveLastUser(anna);
            // The first form is disposed before the second is built, so only the files carry the
            // state across.
            first.Dispose();

            MainForm second = new MainForm();
            Assert.Equal("Anna", second.user.Name);
            Assert.Equal(1, second.data.GetLength());
            Assert.Equal(150f, second.data.GetData(0).Weight);
            second.Dispose();
        }
    }
}
