/*
 * Holds one employee record as an object for data binding. Every property wraps a private field,
 * and its setter stores a new value and calls the inherited NotifyPropertyChanged with the
 * property's own name, but only when the new value differs from the stored one. Setting the same
 * value again is silent. The two constructors differ only in the inherited State they set and in
 * whether CompanyID and UserID are assigned. Code is the single property with a rule attached: its
 * setter clears earlier errors for Code and runs CheckIfEmpty on the new value. Validate runs the
 * same emptiness check on the current Code whenever it is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C1.WPF.DataGrid;
using C1.WPF.DataGrid.Filters;

namespace FullTextSearchSample
{
    /// <summary>
    /// State, CompanyID, UserID, NotifyPropertyChanged, RemovePropertyErrors and CheckIfEmpty are
    /// not declared here, so they come from BaseView or its ancestors. This class adds no events
    /// and no logic beyond the per-property guard, store and notify sequence, plus the Code rule.
    /// </summary>
    public class EmployeeViewObject : BaseView
    {
        /// <summary>
        /// Each backing field belongs to the property whose name is the field name without the
        /// leading underscore and the trailing "Value". Only that property's getter and setter read
        /// or write it. Until a setter runs, reference and nullable fields hold null, and
        /// _EmployeeIdValue holds 0.
        /// </summary>
        private int _EmployeeIdValue;
        private string _CodeValue;
        private string _ReferenceValue;
        private string _LastNameValue;
        private string _FirstNameValue;
        private string _MiddleNameValue;
        private string _NickNameValue;
        /// <summary>
        /// For the nullable int, bool, double and DateTime fields, null is a state of its own,
        /// separate from 0, false or DateTime.MinValue. Changing null to 0, or 0 to null, counts as
        /// a change and raises a notification.
        /// </summary>
        private int? _SalutationIDValue;
        private int? _SocialSecurityFundsIDValue;
        private string _SocialSecurityNoValue;
        private string _IRNoValue;
        /// <summary>
        /// The photo is kept as a raw byte array. The class stores the reference it is given, so
        /// later writes into that same array change what the getter returns without raising any
        /// notification.
        /// </summary>
        private byte[] _PictureValue;
        private int? _GenderidValue;
        private int? _MaritalStatusIdValue;
        private DateTime? _DateOfBirthValue;
        private string _IdNoValue;
        private int? _IdTypeIdValue;
        private string _Address1Value;
        private string _Address2Value;
        private string _TownCityValue;
        private string _PostCodeValue;
        private int? _NationalityIdValue;
        private string _CommentsValue;
        private string _HomeTelValue;
        private string _MobileTelValue;
        private string _WorkTelValue;
        private string _FaxValue;
        private string _WorkEmailValue;
        private string _OtherEmailValue;
        private int? _OtherContactTypeIdValue;
        private string _OtherContactValue;
        private string _ContatctNoValue;
        private bool? _HasSpecialNeedsValue;
        private string _SpecialNeedsCommentsValue;
        private bool? _IsSmokerValue;
        private int? _TradeUnionIdValue;
        private DateTime? _EmploymentDateValue;
        private DateTime? _EmploymentDateToValue;
        private int? _LocationIdValue;
        private int? _DivisionIdValue;
        private int? _DepartmentIdValue;
        private int? _CostCenterIdValue;
        private int? _PositionIdValue;
        private int? _ScaledIdValue;
        private int? _PayCenterIdValue;
        private int? _PayPointIdValue;
        private int? _PayMethodIdValue;
        private int? _PayFrequencyIdValue;
        private double? _BasicPayValue;
        private bool? _IsFixedPayValue;
        private int? _BankIdValue;
        private string _BankAccountNoValue;
        private string _IBANBankAccountNoValue;
        private bool? _UseIBANValue;
        private string _SortingCodeValue;
        private int? _EmploymentStatusIdValue;
        private bool? _IsOverseasValue;
        private DateTime? _TerminationDateValue;
        private int? _TerminationTypeIdValue;
        private int? _TerminationReasonIdValue;
        private string _TerminationNotesValue;
        private int? _SupervisorIdValue;
        private bool? _TopHierarchyValue;
        private int? _BonusUnitIdValue;
        private int? _PensionIdValue;
        private string _PensionNumberValue;
        private string _PensionCodeValue;
        private bool? _BonusSalary1Value;
        private bool? _BonusSalary2Value;
        private bool? _BonusSalary3Value;
        private string _TACardNoValue;
        private bool? _IsFixTaxValue;
        private double? _FixTaxValue;
        private double? _FixPayValue;
        private bool? _ImportedValue;
        private int? _PreviousEmploymentYearsValue;
        private DateTime? _PreviousEmploymentDateValue;
        private int? _EmployeePermanancyStatusIdValue;
        private int? _OccupationIdValue;
        private int? _WorkWeekIdValue;
        private int? _DesignationIdValue;
        private int? _SortOrderValue;
        private int? _UserIdValue;
        private DateTime? _LastModifiedValue;

        /// <summary>
        /// The parameters CompanyID and UserID have the same names as the inherited members. The
        /// this. qualifier makes the assignments target those members; without it each parameter
        /// would be assigned to itself. This UserID is a different member from the nullable UserId
        /// property declared below, and that property stays null here.
        /// </summary>
        public EmployeeViewObject(int CompanyID, int UserID)
        {
            this.CompanyID = CompanyID;
            this.UserID = UserID;
            // The fields are written without going through any property setter, so building the
            // object raises no change notifications and runs no Code check. Code stays null until
            // a value is assigned.
            this.State = ObjectState.ADDED;
        }

        public EmployeeViewObject()
        {
            // CompanyID and UserID are left at whatever BaseView gives them, and all backing
            // fields keep their defaults. Only State differs from the other constructor.
            this.State = ObjectState.INITIALIZING;
        }

        /// <summary>
        /// Applies the rule that the Code setter applies: Code is required.
        /// </summary>
        public override void Validate()
        {
            // Validate checks only Code; no other property has any rule in this class. It reads
            // the current value through the getter and passes the same name and third argument as
            // the Code setter. Unlike the setter, it does not call RemovePropertyErrors first.
            this.CheckIfEmpty(Code, "Code", string.Empty);
        }

        public int EmployeeId
        {
            get { return _EmployeeIdValue; }
            set
            {
                // The int is boxed, and object.Equals compares the two values. On a new object the
                // field is 0, so assigning EmployeeId = 0 raises nothing, while assigning 5 stores
                // it and notifies once.
                if (!Equals(value, _EmployeeIdValue))
                {
                    _EmployeeIdValue = value;
                    // The name passed is a string literal that must match the property name
                    // exactly. Renaming the property does not change the literal, so the two have
                    // to be edited together.
                    NotifyPropertyChanged("EmployeeId");
                }
            }
        }

        public string Code
        {
            get { return _CodeValue; }
            set
            {
                // C# string != compares contents ordinally and case-sensitively. Changing "ab" to
                // "AB" counts as a change, and so does changing null to "" or "" to null. An equal
                // string raises nothing and skips the error handling below.
                if (value != _CodeValue)
                {
                    // Earlier errors for Code are removed before the new value is checked. Because
                    // of this order, the removal in this call cannot affect what the check records
                    // for the new value.
                    RemovePropertyErrors("Code");
                    // The check receives the new value as an argument while _CodeValue still holds
                    // the old one. Code that reads the Code property during the check therefore
                    // still sees the previous value.
                    this.CheckIfEmpty(value, "Code", string.Empty);
                    _CodeValue = value;

                    // The notification runs after the error removal, the check and the store, so
                    // listeners that read Code or its errors see the new state.
                    NotifyPropertyChanged("Code");
                }
            }
        }

        public string Reference
        {
            get { return _ReferenceValue; }
            set
            {
                if (value != _ReferenceValue)
                {
                    // The plain string setters follow the same pattern as Code without the error
                    // calls. Any string, including null and "", is accepted and stored as given,
                    // with no trimming or length limit.
                    _ReferenceValue = value;
                    NotifyPropertyChanged("Reference");
                }
            }
        }

        public string LastName
        {
            get { return _LastNameValue; }
            set
            {
                if (value != _LastNameValue)
                {
                    _LastNameValue = value;
                    NotifyPropertyChanged("LastName");
                }
            }
        }

        public string FirstName
        {
            get { return _FirstNameValue; }
            set
            {
                if (value != _FirstNameValue)
                {
                    _FirstNameValue = value;
                    NotifyPropertyChanged("FirstName");
                }
            }
        }

        public string MiddleName
        {
            get { return _MiddleNameValue; }
            set
            {
                if (value != _MiddleNameValue)
                {
                    _MiddleNameValue = value;
                    NotifyPropertyChanged("MiddleName");
                }
            }
        }

        public string NickName
        {
            get { return _NickNameValue; }
            set
            {
                if (value != _NickNameValue)
                {
                    _NickNameValue = value;
                    NotifyPropertyChanged("NickName");
                }
            }
        }

        public int? SalutationID
        {
            get { return _SalutationIDValue; }
            set
            {
                // The int? value is boxed to either a boxed int or null, and object.Equals treats
                // two nulls as equal and compares boxed ints by value. Going from null to 3
                // notifies, 3 to 3 does not, and 3 to null notifies.
                if (!Equals(value, _SalutationIDValue))
                {
                    _SalutationIDValue = value;
                    NotifyPropertyChanged("SalutationID");
                }
            }
        }

        public int? SocialSecurityFundsID
        {
            get { return _SocialSecurityFundsIDValue; }
            set
            {
                if (!Equals(value, _SocialSecurityFundsIDValue))
                {
                    _SocialSecurityFundsIDValue = value;
                    NotifyPropertyChanged("SocialSecurityFundsID");
                }
            }
        }

        public string SocialSecurityNo
        {
            get { return _SocialSecurityNoValue; }
            set
            {
                if (value != _SocialSecurityNoValue)
                {
                    _SocialSecurityNoValue = value;
                    NotifyPropertyChanged("SocialSecurityNo");
                }
            }
        }

        public string IRNo
        {
            get { return _IRNoValue; }
            set
            {
                if (value != _IRNoValue)
                {
                    _IRNoValue = value;
                    NotifyPropertyChanged("IRNo");
                }
            }
        }

        public byte[] Picture
        {
            get { return _PictureValue; }
            set
            {
                // Arrays do not override Equals, so this compares references, not contents.
                // Assigning a new array with identical bytes still stores it and notifies.
                // Assigning the array that is already stored raises nothing, even if its bytes
                // were changed in the meantime.
                if (!Equals(value, _PictureValue))
                {
                    _PictureValue = value;
                    NotifyPropertyChanged("Picture");
                }
            }
        }

        public int? Genderid
        {
            get { return _GenderidValue; }
            set
            {
                if (!Equals(value, _GenderidValue))
                {
                    _GenderidValue = value;
                    NotifyPropertyChanged("Genderid");
                }
            }
        }

        public int? MaritalStatusId
        {
            get { return _MaritalStatusIdValue; }
            set
            {
                if (!Equals(value, _MaritalStatusIdValue))
                {
                    _MaritalStatusIdValue = value;
                    NotifyPropertyChanged("MaritalStatusId");
                }
            }
        }

        public DateTime? DateOfBirth
        {
            get { return _DateOfBirthValue; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Local value and a Utc
                // value with the same ticks count as equal, so such a change is neither stored nor
                // notified, and the stored Kind stays as it was.
                if (!Equals(value, _DateOfBirthValue))
                {
                    _DateOfBirthValue = value;
                    NotifyPropertyChanged("DateOfBirth");
                }
            }
        }

        public string IdNo
        {
            get { return _IdNoValue; }
            set
            {
                // Free-text identifiers such as IdNo are compared with the same case-sensitive
                // string rule. Leading or trailing spaces make a value different and trigger a
                // notification.
                if (value != _IdNoValue)
                {
                    _IdNoValue = value;
                    NotifyPropertyChanged("IdNo");
                }
            }
        }

        public int? IdTypeId
        {
            get { return _IdTypeIdValue; }
            set
            {
                if (!Equals(value, _IdTypeIdValue))
                {
                    _IdTypeIdValue = value;
                    NotifyPropertyChanged("IdTypeId");
                }
            }
        }

        public string Address1
        {
            get { return _Address1Value; }
            set
            {
                if (value != _Address1Value)
                {
                    _Address1Value = value;
                    NotifyPropertyChanged("Address1");
                }
            }
        }

        public string Address2
        {
            get { return _Address2Value; }
            set
            {
                if (value != _Address2Value)
                {
                    _Address2Value = value;
                    NotifyPropertyChanged("Address2");
                }
            }
        }

        public string TownCity
        {
            get { return _TownCityValue; }
            set
            {
                if (value != _TownCityValue)
                {
                    _TownCityValue = value;
                    NotifyPropertyChanged("TownCity");
                }
            }
        }

        public string PostCode
        {
            get { return _PostCodeValue; }
            set
            {
                if (value != _PostCodeValue)
                {
                    _PostCodeValue = value;
                    NotifyPropertyChanged("PostCode");
                }
            }
        }

        public int? NationalityId
        {
            get { return _NationalityIdValue; }
            set
            {
                if (!Equals(value, _NationalityIdValue))
                {
                    _NationalityIdValue = value;
                    NotifyPropertyChanged("NationalityId");
                }
            }
        }

        public string Comments
        {
            get { return _CommentsValue; }
            set
            {
                if (value != _CommentsValue)
                {
                    _CommentsValue = value;
                    NotifyPropertyChanged("Comments");
                }
            }
        }

        public string HomeTel
        {
            get { return _HomeTelValue; }
            set
            {
                if (value != _HomeTelValue)
                {
                    _HomeTelValue = value;
                    NotifyPropertyChanged("HomeTel");
                }
            }
        }

        public string MobileTel
        {
            get { return _MobileTelValue; }
            set
            {
                if (value != _MobileTelValue)
                {
                    _MobileTelValue = value;
                    NotifyPropertyChanged("MobileTel");
                }
            }
        }

        public string WorkTel
        {
            get { return _WorkTelValue; }
            set
            {
                if (value != _WorkTelValue)
                {
                    _WorkTelValue = value;
                    NotifyPropertyChanged("WorkTel");
                }
            }
        }

        public string Fax
        {
            get { return _FaxValue; }
            set
            {
                if (value != _FaxValue)
                {
                    _FaxValue = value;
                    NotifyPropertyChanged("Fax");
                }
            }
        }

        public string WorkEmail
        {
            get { return _WorkEmailValue; }
            set
            {
                if (value != _WorkEmailValue)
                {
                    _WorkEmailValue = value;
                    NotifyPropertyChanged("WorkEmail");
                }
            }
        }

        public string OtherEmail
        {
            get { return _OtherEmailValue; }
            set
            {
                if (value != _OtherEmailValue)
                {
                    _OtherEmailValue = value;
                    NotifyPropertyChanged("OtherEmail");
                }
            }
        }

        public int? OtherContactTypeId
        {
            get { return _OtherContactTypeIdValue; }
            set
            {
                if (!Equals(value, _OtherContactTypeIdValue))
                {
                    _OtherContactTypeIdValue = value;
                    NotifyPropertyChanged("OtherContactTypeId");
                }
            }
        }

        public string OtherContact
        {
            get { return _OtherContactValue; }
            set
            {
                if (value != _OtherContactValue)
                {
                    _OtherContactValue = value;
                    NotifyPropertyChanged("OtherContact");
                }
            }
        }

        public string ContatctNo
        {
            get { return _ContatctNoValue; }
            set
            {
                if (value != _ContatctNoValue)
                {
                    _ContatctNoValue = value;
                    // The literal has the same spelling as the property name ContatctNo, and
                    // binding listeners have to use that spelling.
                    NotifyPropertyChanged("ContatctNo");
                }
            }
        }

        public bool? HasSpecialNeeds
        {
            get { return _HasSpecialNeedsValue; }
            set
            {
                // A bool? has three states: null, false and true. Any move between them, including
                // null to false, counts as a change.
                if (!Equals(value, _HasSpecialNeedsValue))
                {
                    _HasSpecialNeedsValue = value;
                    NotifyPropertyChanged("HasSpecialNeeds");
                }
            }
        }

        public string SpecialNeedsComments
        {
            get { return _SpecialNeedsCommentsValue; }
            set
            {
                if (value != _SpecialNeedsCommentsValue)
                {
                    _SpecialNeedsCommentsValue = value;
                    NotifyPropertyChanged("SpecialNeedsComments");
                }
            }
        }

        public bool? IsSmoker
        {
            get { return _IsSmokerValue; }
            set
            {
                if (!Equals(value, _IsSmokerValue))
                {
                    _IsSmokerValue = value;
                    NotifyPropertyChanged("IsSmoker");
                }
            }
        }

        public int? TradeUnionId
        {
            get { return _TradeUnionIdValue; }
            set
            {
                if (!Equals(value, _TradeUnionIdValue))
                {
                    _TradeUnionIdValue = value;
                    NotifyPropertyChanged("TradeUnionId");
                }
            }
        }

        public DateTime? EmploymentDate
        {
            get { return _EmploymentDateValue; }
            set
            {
                // No setter in this class compares EmploymentDate, EmploymentDateTo,
                // TerminationDate or PreviousEmploymentDate with one another. Each one accepts any
                // value or null on its own.
                if (!Equals(value, _EmploymentDateValue))
                {
                    _EmploymentDateValue = value;
                    NotifyPropertyChanged("EmploymentDate");
                }
            }
        }

        public DateTime? EmploymentDateTo
        {
            get { return _EmploymentDateToValue; }
            set
            {
                if (!Equals(value, _EmploymentDateToValue))
                {
                    _EmploymentDateToValue = value;
                    NotifyPropertyChanged("EmploymentDateTo");
                }
            }
        }

        public int? LocationId
        {
            get { return _LocationIdValue; }
            set
            {
                if (!Equals(value, _LocationIdValue))
                {
                    // The organisational IDs (location, division, department, cost center,
                    // position and the rest) are stored as given. Nothing here looks them up or
                    // clears one when another changes.
                    _LocationIdValue = value;
                    NotifyPropertyChanged("LocationId");
                }
            }
        }

        public int? DivisionId
        {
            get { return _DivisionIdValue; }
            set
            {
                if (!Equals(value, _DivisionIdValue))
                {
                    _DivisionIdValue = value;
                    NotifyPropertyChanged("DivisionId");
                }
            }
        }

        public int? DepartmentId
        {
            get { return _DepartmentIdValue; }
            set
            {
                if (!Equals(value, _DepartmentIdValue))
                {
                    _DepartmentIdValue = value;
                    NotifyPropertyChanged("DepartmentId");
                }
            }
        }

        public int? CostCenterId
        {
            get { return _CostCenterIdValue; }
            set
            {
                if (!Equals(value, _CostCenterIdValue))
                {
                    _CostCenterIdValue = value;
                    NotifyPropertyChanged("CostCenterId");
                }
            }
        }

        public int? PositionId
        {
            get { return _PositionIdValue; }
            set
            {
                if (!Equals(value, _PositionIdValue))
                {
                    _PositionIdValue = value;
                    NotifyPropertyChanged("PositionId");
                }
            }
        }

        public int? ScaledId
        {
            get { return _ScaledIdValue; }
            set
            {
                if (!Equals(value, _ScaledIdValue))
                {
                    _ScaledIdValue = value;
                    NotifyPropertyChanged("ScaledId");
                }
            }
        }

        public int? PayCenterId
        {
            get { return _PayCenterIdValue; }
            set
            {
                if (!Equals(value, _PayCenterIdValue))
                {
                    _PayCenterIdValue = value;
                    NotifyPropertyChanged("PayCenterId");
                }
            }
        }

        public int? PayPointId
        {
            get { return _PayPointIdValue; }
            set
            {
                if (!Equals(value, _PayPointIdValue))
                {
                    _PayPointIdValue = value;
                    NotifyPropertyChanged("PayPointId");
                }
            }
        }

        public int? PayMethodId
        {
            get { return _PayMethodIdValue; }
            set
            {
                if (!Equals(value, _PayMethodIdValue))
                {
                    _PayMethodIdValue = value;
                    NotifyPropertyChanged("PayMethodId");
                }
            }
        }

        public int? PayFrequencyId
        {
            get { return _PayFrequencyIdValue; }
            set
            {
                if (!Equals(value, _PayFrequencyIdValue))
                {
                    _PayFrequencyIdValue = value;
                    NotifyPropertyChanged("PayFrequencyId");
                }
            }
        }

        public double? BasicPay
        {
            get { return _BasicPayValue; }
            set
            {
                // Through object.Equals, double.Equals treats NaN as equal to NaN and 0.0 as equal
                // to -0.0. Assigning NaN twice notifies only the first time, and replacing 0.0
                // with -0.0 is ignored, so the field keeps the earlier zero.
                if (!Equals(value, _BasicPayValue))
                {
                    _BasicPayValue = value;
                    NotifyPropertyChanged("BasicPay");
                }
            }
        }

        public bool? IsFixedPay
        {
            get { return _IsFixedPayValue; }
            set
            {
                // IsFixedPay and FixPay are independent. Setting the flag does not change FixPay,
                // and setting FixPay does not change the flag.
                if (!Equals(value, _IsFixedPayValue))
                {
                    _IsFixedPayValue = value;
                    NotifyPropertyChanged("IsFixedPay");
                }
            }
        }

        public int? BankId
        {
            get { return _BankIdValue; }
            set
            {
                if (!Equals(value, _BankIdValue))
                {
                    _BankIdValue = value;
                    NotifyPropertyChanged("BankId");
                }
            }
        }

        public string BankAccountNo
        {
            get { return _BankAccountNoValue; }
            set
            {
                if (value != _BankAccountNoValue)
                {
                    _BankAccountNoValue = value;
                    NotifyPropertyChanged("BankAccountNo");
                }
            }
        }

        public string IBANBankAccountNo
        {
            get { return _IBANBankAccountNoValue; }
            set
            {
                if (value != _IBANBankAccountNoValue)
                {
                    _IBANBankAccountNoValue = value;
                    NotifyPropertyChanged("IBANBankAccountNo");
                }
            }
        }

        public bool? UseIBAN
        {
            get { return _UseIBANValue; }
            set
            {
                // UseIBAN does not switch between BankAccountNo and IBANBankAccountNo here. Both
                // strings are stored and kept whatever the flag holds.
                if (!Equals(value, _UseIBANValue))
                {
                    _UseIBANValue = value;
                    NotifyPropertyChanged("UseIBAN");
                }
            }
        }

        public string SortingCode
        {
            get { return _SortingCodeValue; }
            set
            {
                if (value != _SortingCodeValue)
                {
                    _SortingCodeValue = value;
                    NotifyPropertyChanged("SortingCode");
                }
            }
        }

        public int? EmploymentStatusId
        {
            get { return _EmploymentStatusIdValue; }
            set
            {
                if (!Equals(value, _EmploymentStatusIdValue))
                {
                    _EmploymentStatusIdValue = value;
                    NotifyPropertyChanged("EmploymentStatusId");
                }
            }
        }

        public bool? IsOverseas
        {
            get { return _IsOverseasValue; }
            set
            {
                if (!Equals(value, _IsOverseasValue))
                {
                    _IsOverseasValue = value;
                    NotifyPropertyChanged("IsOverseas");
                }
            }
        }

        public DateTime? TerminationDate
        {
            get { return _TerminationDateValue; }
            set
            {
                if (!Equals(value, _TerminationDateValue))
                {
                    _TerminationDateValue = value;
                    NotifyPropertyChanged("TerminationDate");
                }
            }
        }

        public int? TerminationTypeId
        {
            get { return _TerminationTypeIdValue; }
            set
            {
                if (!Equals(value, _TerminationTypeIdValue))
                {
                    _TerminationTypeIdValue = value;
                    NotifyPropertyChanged("TerminationTypeId");
                }
            }
        }

        public int? TerminationReasonId
        {
            get { return _TerminationReasonIdValue; }
            set
            {
                if (!Equals(value, _TerminationReasonIdValue))
                {
                    _TerminationReasonIdValue = value;
                    NotifyPropertyChanged("TerminationReasonId");
                }
            }
        }

        public string TerminationNotes
        {
            get { return _TerminationNotesValue; }
            set
            {
                if (value != _TerminationNotesValue)
                {
                    _TerminationNotesValue = value;
                    NotifyPropertyChanged("TerminationNotes");
                }
            }
        }

        public int? SupervisorId
        {
            get { return _SupervisorIdValue; }
            set
            {
                if (!Equals(value, _SupervisorIdValue))
                {
                    _SupervisorIdValue = value;
                    NotifyPropertyChanged("SupervisorId");
                }
            }
        }

        public bool? TopHierarchy
        {
            get { return _TopHierarchyValue; }
            set
            {
                if (!Equals(value, _TopHierarchyValue))
                {
                    _TopHierarchyValue = value;
                    NotifyPropertyChanged("TopHierarchy");
                }
            }
        }

        public int? BonusUnitId
        {
            get { return _BonusUnitIdValue; }
            set
            {
                if (!Equals(value, _BonusUnitIdValue))
                {
                    _BonusUnitIdValue = value;
                    NotifyPropertyChanged("BonusUnitId");
                }
            }
        }

        public int? PensionId
        {
            get { return _PensionIdValue; }
            set
            {
                if (!Equals(value, _PensionIdValue))
                {
                    _PensionIdValue = value;
                    NotifyPropertyChanged("PensionId");
                }
            }
        }

        public string PensionNumber
        {
            get { return _PensionNumberValue; }
            set
            {
                if (value != _PensionNumberValue)
                {
                    _PensionNumberValue = value;
                    NotifyPropertyChanged("PensionNumber");
                }
            }
        }

        public string PensionCode
        {
            get { return _PensionCodeValue; }
            set
            {
                if (value != _PensionCodeValue)
                {
                    _PensionCodeValue = value;
                    NotifyPropertyChanged("PensionCode");
                }
            }
        }

        public bool? BonusSalary1
        {
            get { return _BonusSalary1Value; }
            set
            {
                if (!Equals(value, _BonusSalary1Value))
                {
                    _BonusSalary1Value = value;
                    NotifyPropertyChanged("BonusSalary1");
                }
            }
        }

        public bool? BonusSalary2
        {
            get { return _BonusSalary2Value; }
            set
            {
                if (!Equals(value, _BonusSalary2Value))
                {
                    _BonusSalary2Value = value;
                    NotifyPropertyChanged("BonusSalary2");
                }
            }
        }

        public bool? BonusSalary3
        {
            get { return _BonusSalary3Value; }
            set
            {
                if (!Equals(value, _BonusSalary3Value))
                {
                    _BonusSalary3Value = value;
                    NotifyPropertyChanged("BonusSalary3");
                }
            }
        }

        public string TACardNo
        {
            get { return _TACardNoValue; }
            set
            {
                if (value != _TACardNoValue)
                {
                    _TACardNoValue = value;
                    NotifyPropertyChanged("TACardNo");
                }
            }
        }

        public bool? IsFixTax
        {
            get { return _IsFixTaxValue; }
            set
            {
                // As with IsFixedPay, the IsFixTax flag and the FixTax amount are set separately,
                // and neither setter touches the other.
                if (!Equals(value, _IsFixTaxValue))
                {
                    _IsFixTaxValue = value;
                    NotifyPropertyChanged("IsFixTax");
                }
            }
        }

        public double? FixTax
        {
            get { return _FixTaxValue; }
            set
            {
                if (!Equals(value, _FixTaxValue))
                {
                    _FixTaxValue = value;
                    NotifyPropertyChanged("FixTax");
                }
            }
        }

        public double? FixPay
        {
            get { return _FixPayValue; }
            set
            {
                if (!Equals(value, _FixPayValue))
                {
                    _FixPayValue = value;
                    NotifyPropertyChanged("FixPay");
                }
            }
        }

        public bool? Imported
        {
            get { return _ImportedValue; }
            set
            {
                if (!Equals(value, _ImportedValue))
                {
                    _ImportedValue = value;
                    NotifyPropertyChanged("Imported");
                }
            }
        }

        public int? PreviousEmploymentYears
        {
            get { return _PreviousEmploymentYearsValue; }
            set
            {
                if (!Equals(value, _PreviousEmploymentYearsValue))
                {
                    _PreviousEmploymentYearsValue = value;
                    NotifyPropertyChanged("PreviousEmploymentYears");
                }
            }
        }

        public DateTime? PreviousEmploymentDate
        {
            get { return _PreviousEmploymentDateValue; }
            set
            {
                if (!Equals(value, _PreviousEmploymentDateValue))
                {
                    _PreviousEmploymentDateValue = value;
                    NotifyPropertyChanged("PreviousEmploymentDate");
                }
            }
        }

        public int? EmployeePermanancyStatusId
        {
            get { return _EmployeePermanancyStatusIdValue; }
            set
            {
                if (!Equals(value, _EmployeePermanancyStatusIdValue))
                {
                    _EmployeePermanancyStatusIdValue = value;
                    NotifyPropertyChanged("EmployeePermanancyStatusId");
                }
            }
        }

        public int? OccupationId
        {
            get { return _OccupationIdValue; }
            set
            {
                if (!Equals(value, _OccupationIdValue))
                {
                    _OccupationIdValue = value;
                    NotifyPropertyChanged("OccupationId");
                }
            }
        }

        public int? WorkWeekId
        {
            get { return _WorkWeekIdValue; }
            set
            {
                if (!Equals(value, _WorkWeekIdValue))
                {
                    _WorkWeekIdValue = value;
                    NotifyPropertyChanged("WorkWeekId");
                }
            }
        }

        public int? DesignationId
        {
            get { return _DesignationIdValue; }
            set
            {
                if (!Equals(value, _DesignationIdValue))
                {
                    _DesignationIdValue = value;
                    NotifyPropertyChanged("DesignationId");
                }
            }
        }

        public int? SortOrder
        {
            get { return _SortOrderValue; }
            set
            {
                // SortOrder is a plain stored number. Nothing in this class reorders records or
                // keeps values unique, and two records can hold the same value.
                if (!Equals(value, _SortOrderValue))
                {
                    _SortOrderValue = value;
                    NotifyPropertyChanged("SortOrder");
                }
            }
        }

        public int? UserId
        {
            get { return _UserIdValue; }
            set
            {
                // UserId is the nullable property declared in this class. It is separate from the
                // inherited UserID that the first constructor assigns, and neither one updates the
                // other.
                if (!Equals(value, _UserIdValue))
                {
                    _UserIdValue = value;
                    NotifyPropertyChanged("UserId");
                }
            }
        }

        public DateTime? LastModified
        {
            get { return _LastModifiedValue; }
            set
            {
                // LastModified changes only when it is assigned directly. Setting any other
                // property does not update it.
                if (!Equals(value, _LastModifiedValue))
                {
                    _LastModifiedValue = value;
                    NotifyPropertyChanged("LastModified");
                }
            }
        }
    }
}
