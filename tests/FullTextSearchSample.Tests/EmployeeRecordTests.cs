/*
 * Tests of EmployeeViewObject's state tracking and validation. Records from EmployeePreviewList(1)
 * start UNCHANGED, an edit moves them to MODIFIED and raises PropertyChanged for both the property
 * and State, and the Can flags follow the state and the errors. The parameterless constructor
 * keeps a record INITIALIZING and silent, while the two-argument one makes an ADDED record that
 * needs a Code.
 */
using System.Collections.Generic;
using System.Linq;
using FullTextSearchSample;
using Xunit;

namespace FullTextSearchSample.Tests
{
    public class EmployeeRecordTests
    {
        /// <summary>
        /// The handler is attached when Raised is called, so only names raised after that are
        /// collected; the list fills as events fire.
        /// </summary>
        private static List<string> Raised(BaseView view)
        {
            var names = new List<string>();
            view.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void PreviewListLoadsElevenUnchangedRecords()
        {
            var list = new EmployeePreviewList(1);

            // The list holds IDs 0 to 10, and each text field is its property name plus the index,
            // e.g. "Code3".
            Assert.Equal(Enumerable.Range(0, 11), list.Select(e => e.EmployeeId));
            Assert.Equal("Code3", list[3].Code);
            Assert.Equal("NickName10", list[10].NickName);
            Assert.All(list, e => Assert.Equal(ObjectState.UNCHANGED, e.State));
            Assert.All(list, e => Assert.False(e.IsDirty || e.CanSave || e.CanRestore));
        }

        [Fact]
        public void EditingALoadedRecordMarksItModified()
        {
            var record = new EmployeePreviewList(1)[0];
            var raised = Raised(record);

            // One edit moves UNCHANGED to MODIFIED and raises "State" as well as "LastName".
            record.LastName = "Smith";

            Assert.Equal(ObjectState.MODIFIED, record.State);
            Assert.Contains("LastName", raised);
            Assert.Contains("State", raised);
            Assert.True(record.IsDirty && record.CanSave && record.CanRestore && record.CanDelete && record.CanCancel);
        }

        [Fact]
        public void AssigningTheSameValueRaisesNothing()
        {
            var record = new EmployeePreviewList(1)[2];
            var raised = Raised(record);

            // "FirstName2" is the loaded value and SalutationID is already null, so neither
            // assignment counts as a change.
            record.FirstName = "FirstName" + 2;
            record.SalutationID = null;

            Assert.Empty(raised);
            Assert.Equal(ObjectState.UNCHANGED, record.State);
        }

        [Fact]
        public void InitializingRecordRaisesNothingAndStaysInitializing()
        {
            var record = new EmployeeViewObject();
            var raised = Raised(record);

            // While INITIALIZING, even an empty Code raises nothing and leaves the state as it is.
            record.Code = "";
            record.NickName = "Nick";

            Assert.Empty(raised);
            Assert.Equal(ObjectState.INITIALIZING, record.State);
        }

        [Fact]
        public void DeletedRecordKeepsItsState()
        {
            var record = new EmployeePreviewList(1)[0];
            // State is set before subscribing, so that change is not among the names collected.
            record.State = ObjectState.DELETED;
            var raised = Raised(record);

            // On a DELETED record the empty Code still raises "Code" but records no error, and
            // setting State back to UNCHANGED is ignored.
            record.Code = "";
            record.State = ObjectState.UNCHANGED;

            Assert.Equal(ObjectState.DELETED, record.State);
            Assert.Contains("Code", raised);
            Assert.True(record.isValid);
            Assert.False(record.CanDelete || record.CanCancel);
        }

        [Fact]
        public void NewRecordIsAddedAndNeedsACode()
        {
            // An ADDED record starts with the "Code is required." error, so it cannot be saved
            // until Code is filled.
            var record = new EmployeeViewObject(1, 2);

            Assert.Equal(ObjectState.ADDED, record.State);
            Assert.Equal("Code is required.", record["Code"]);
            Assert.False(record.CanSave);
            Assert.False(record.CanDelete || record.CanCancel);

            // Filling Code clears the error and leaves the state ADDED rather than MODIFIED.
            record.Code = "E1";

            Assert.Null(record["Code"]);
            Assert.Equal(ObjectState.ADDED, record.State);
            Assert.True(record.CanSave);
        }

        [Fact]
        public void EmptyCodeIsAnErrorUntilFilled()
        {
            var record = new EmployeePreviewList(1)[1];

            // The empty Code shows up only through the indexer; Error stays the empty string.
            record.Code = "";

            Assert.Equal("Code is required.", record["Code"]);
            Assert.Equal("", record.Error);
            Assert.False(record.isValid);
            Assert.False(record.CanSave);

            // Putting a Code back removes the error, making the record valid again.
            record.Code = "Code1";

            Assert.Null(record["Code"]);
            Assert.True(record.isValid);
        }
    }
}
