/*
 * Unit tests for BaseView's per-property message bookkeeping, read back through the indexer,
 * GetErrorsString, ErrorsLIst and isValid, and for its Check methods at each bound and one step
 * past it. GetPropertyValue is tried on EmployeeViewObject, reading the record itself when the
 * object passed is null, or another record.
 */
using System;
using FullTextSearchSample;
using Xunit;

namespace FullTextSearchSample.Tests
{
    public class BaseViewTests
    {
        /// <summary>
        /// Expected strings are joined with Environment.NewLine, so the tests hold whatever the
        /// platform's line ending.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        [Fact]
        public void AddErrorPutsErrorsBeforeWarningsAndSkipsDuplicates()
        {
            var view = new BaseView();

            view.AddError("Code", "W", true);
            view.AddError("Code", "E", false);
            view.AddError("Code", "W", true);

            // The second "W" is skipped as a duplicate, and the error "E" comes before the warning
            // "W" though it was added after it.
            Assert.Equal("E" + NL + "W", view["Code"]);
            // Each key is followed by its messages, each prefixed with "---  ", and every line
            // ends in a newline.
            Assert.Equal("Code" + NL + "---  E" + NL + "---  W" + NL, view.GetErrorsString());
            Assert.False(view.isValid);
        }

        [Fact]
        public void RemovingTheLastErrorsDropsTheKey()
        {
            var view = new BaseView();
            view.AddError("Code", "E", false);
            view.AddError("Code", "F", false);
            view.AddError("Name", "G", false);

            view.RemoveError("Code", "E");
            Assert.Equal("F", view["Code"]);
            view.RemoveError("Code", "F");
            view.RemovePropertyErrors("Name");

            // Removing a key's last message removes the key itself rather than leaving it with an
            // empty list.
            Assert.Empty(view.ErrorsLIst);
            Assert.True(view.isValid);
            Assert.Equal("", view.GetErrorsString());
        }

        [Fact]
        public void ChecksPassAtTheirBoundsAndFailPastThem()
        {
            var view = new BaseView();

            Assert.True(view.CheckLength("abcde", "A", 5));
            Assert.False(view.CheckLength("abcdef", "A", 5, "Alpha"));
            // The message uses the display name "Alpha" given as the fourth argument, not the key
            // "A".
            Assert.Equal("Alpha should  be less than 5 characters.", view["A"]);
            // Null passes the length check, and a passing check clears the message that the failed
            // one left on "A".
            Assert.True(view.CheckLength(null, "A", 5, "Alpha"));
            Assert.Null(view["A"]);

            // The bound itself passes: 0 passes against 0, while -1 fails with a "bigger than"
            // message.
            Assert.True(view.CheckLessThanValueInt(0, "B", 0));
            Assert.False(view.CheckLessThanValueInt(-1, "B", 0));
            Assert.Equal("B should be bigger than 0.", view["B"]);

            // 10 equal to the bound passes; only 11, which is above it, fails.
            Assert.True(view.CheckMoreThanValueDec(10m, "C", 10m));
            Assert.False(view.CheckMoreThanValueDec(11m, "C", 10m));
            Assert.Equal("C should not be bigger than 10.", view["C"]);

            Assert.True(view.CheckLessThanValueDec(10m, "D", 10m));
            Assert.False(view.CheckLessThanValueDec(9m, "D", 10m));
            Assert.Equal("D should be bigger than 10.", view["D"]);

            // Only null fails CheckIfNull; zero counts as a value.
            Assert.True(view.CheckIfNull(0, "E"));
            Assert.False(view.CheckIfNull(null, "E"));
            Assert.Equal("E is required.", view["E"]);

            Assert.True(view.CheckIfNull(5, "E"));
            Assert.True(view.CheckLessThanValueInt(1, "B", 0));
            Assert.Null(view["E"]);
            Assert.Null(view["B"]);
        }

        [Fact]
        public void GetPropertyValueReadsThisOrAnotherObject()
        {
            var record = new EmployeeViewObject { CompanyID = 7 };
            var other = new EmployeeViewObject { NickName = "Nick" };

            // A null object makes GetPropertyValue read the record it is called on, and an unknown
            // name gives null rather than throwing.
            Assert.Equal(7, record.GetPropertyValue(null, "CompanyID"));
            Assert.Equal("Nick", record.GetPropertyValue(other, "NickName"));
            Assert.Null(record.GetPropertyValue(other, "NoSuchProperty"));
        }
    }
}
