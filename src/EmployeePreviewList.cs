/*
 * Fills a binding list with eleven sample employee previews whose text fields carry a numbered
 * placeholder, then marks each unchanged before adding it.
 */
using System.ComponentModel;

namespace FullTextSearchSample
{
    /// <summary>
    /// BindingList filled with sample employee previews.
    /// </summary>
    public class EmployeePreviewList : BindingList<EmployeeViewObject>
    {
        public EmployeePreviewList(int  CompanyID)
        {
            // The bound is inclusive, so the loop yields IDs 0 through 10, for example "Code0" to
            // "Code10".
            for (int i = 0; i <= 10; i++)
            {
                EmployeeViewObject employeeViewObject = new EmployeeViewObject();
                employeeViewObject.EmployeeId = i;
                employeeViewObject.Code = "Code" + i.ToString();
                employeeViewObject.Reference = "Reference" + i.ToString();
                employeeViewObject.LastName = "LastName" + i.ToString();
                employeeViewObject.FirstName = "FirstName" + i.ToString();
                employeeViewObject.MiddleName = "MiddleName" + i.ToString();
                employeeViewObject.NickName = "NickName" + i.ToString();
                // Set last so each item ends not dirty, leaving CanSave and CanRestore false.
                employeeViewObject.State = ObjectState.UNCHANGED;
                Add(employeeViewObject);
            }
        }
    }

}
