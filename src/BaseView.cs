using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.ComponentModel;

namespace FullTextSearchSample
{
    /// <summary>
    /// This is the base class for all the Model related classes. 
    /// It is the root object for all objects that come directly from database tables. 
    /// </summary>
    public class BaseView : IDataErrorInfo, INotifyPropertyChanged
    {
        #region Error messages variables
        public string EMPTY_ERROR { get { return "{0} is required."; } }

        public string LENGTH_ERROR { get { return "{0} should  be less than {1} characters."; } }

        public string MIN_VALUE_ERROR { get { return "{0} should be bigger than {1}."; } }

        public string MAX_VALUE_ERROR { get { return "{0} should not be bigger than {1}."; } }

        public string CODE_ERROR { get { return "Code arleady exist."; } }

        public string CODE_ERROR_NOT_EXIST { get { return "Code does not exist."; } }

        #endregion

        #region Initialize events

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public delegate void MyEventHandler(string info);

        /// <summary>
        /// Event raised when a property changes its value.
        /// </summary>
        public event MyEventHandler OnPropertyChanged = (info) => { };

        private Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Saves the current object.
        /// </summary>
        /// <returns></returns>
        public virtual bool Save()
        {
            return false;
        }

        /// <summary>
        /// Deletes the current object based on its ID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public virtual bool Delete(long ID)
        {
            return false;
        }

        /// <summary>
        /// Updates the modified and created fields on the object.
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public virtual bool UpdateJournal(int UserID)
        {
            return false;
        }

        /// <summary>
        /// Updates the modified and created fields  on the List of objects.
        /// </summary>
        /// <param name="IDList"></param>
        /// <returns></returns>
        public virtual bool BatchUpdateJournals(string IDList)
        {
            return false;
        }

        /// <summary>
        /// Retrieves a new instance of the object based on the ID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public virtual BaseView Retrieve(long ID)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Notifies the system that a property has changed its value and changes the state of the 
        /// object if it is unchanged.
        /// </summary>
        /// <param name="info"></param>
        public void NotifyPropertyChanged(string info)
        {
            // While the state is INITIALIZING, nothing is raised and the state is left alone, so
            // loaders can fill properties without marking the object modified.
            if (this.State != ObjectState.INITIALIZING)
            {
                // Only ordinary field changes on an object that is not ADDED move it to MODIFIED;
                // bookkeeping properties such as State or CanSave would otherwise mark the object
                // dirty when they are announced.
                if (ChangeState(info))
                {
                    _LastModifiedField = info;
                    this.State = ObjectState.MODIFIED;
                }
                // PropertyChanged starts as an empty delegate, so it is never null here unless a
                // subscriber list is cleared by assignment inside the class.
                PropertyChanged(this, new PropertyChangedEventArgs(info));
                if (OnPropertyChanged != null)
                {
                    OnPropertyChanged(info);
                }
            }
        }

        /// <summary>
        /// Checks if the state of the current object should be changed.
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public virtual bool ChangeState(string info)
        {
            // An ADDED object stays ADDED after edits, so a new record is not turned into an
            // update. The names listed must match the strings passed to NotifyPropertyChanged
            // exactly, case included.
            return this.State != ObjectState.ADDED && !info.Equals("State") && !info.Equals("isValid") && !info.Equals("CanSave") && !info.Equals("CanDelete") && !info.Equals("CanRestore");
        }

        /// <summary>
        /// Gets the list of Errors when validating the object.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, List<string>> ErrorsLIst { get { return errors; } }

        /// <summary>
        /// Adds an Error  to the list of errors.
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <param name="ErrorString"></param>
        /// <param name="isWarning"></param>
        public void AddError(string PropertyName, string ErrorString, bool isWarning)
        {
            if (!errors.ContainsKey(PropertyName))
                errors[PropertyName] = new List<string>();

            // Duplicate messages are ignored. Errors go to the front of the list and warnings to
            // the back, so the indexer shows errors first; for example, adding warning W and then
            // error E gives "E", then "W".
            if (!errors[PropertyName].Contains(ErrorString))
            {
                if (isWarning)
                    errors[PropertyName].Add(ErrorString);
                else
                    errors[PropertyName].Insert(0, ErrorString);
            }
            // These notifications are raised even when nothing was added, so bound controls
            // refresh isValid and CanSave after every check.
            NotifyPropertyChanged("isValid");
            NotifyPropertyChanged("CanSave");
        }

        /// <summary>
        /// Removes all the errors of a property.
        /// </summary>
        /// <param name="PropertyName"></param>
        public void RemovePropertyErrors(string PropertyName)
        {
            if (errors.ContainsKey(PropertyName))
            {
                // The key is removed rather than left with an empty list, because isValid counts
                // keys; an empty entry would still make the object invalid.
                errors[PropertyName].Clear();
                errors.Remove(PropertyName);
            }
            NotifyPropertyChanged("isValid");
            NotifyPropertyChanged("CanSave");
        }

        /// <summary>
        /// Removes one particular error from the list of errors of a property.
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <param name="ErrorString"></param>
        public void RemoveError(string PropertyName, string ErrorString)
        {
            if (errors == null)
                return;

            // When the last message of a property goes, its key is dropped for the same reason:
            // isValid tests errors.Count.
            if (errors.ContainsKey(PropertyName) && errors[PropertyName].Contains(ErrorString))
            {
                errors[PropertyName].Remove(ErrorString);
                if (errors[PropertyName].Count == 0)
                    errors.Remove(PropertyName);
            }
            NotifyPropertyChanged("isValid");
            NotifyPropertyChanged("CanSave");
        }

        /// <summary>
        /// Gets a string with all the current errors.
        /// </summary>
        /// <returns></returns>
        public string GetErrorsString()
        {
            string errorsString = "";
            foreach (KeyValuePair<string, List<string>> kvp in errors)
            {
                // The output holds the property name on one line, then one "---  message" line per
                // error. Dictionary order is not guaranteed, so property order can vary.
                errorsString += kvp.Key + Environment.NewLine;
                foreach (string str in kvp.Value)
                {
                    errorsString += "---  " + str + Environment.NewLine;
                }
            }
            return errorsString;
        }


        #region Initializing methods

        /// <summary>
        /// Starts the object.
        /// </summary>
        public void main()
        {
            InitializeMappings();
        }

        /// <summary>
        /// Initializes the relationship mappings between localized properties.
        /// </summary>
        public void InitializeMappings()
        {

        }

        #endregion

        /// <summary>
        /// Gets a bolean value indicating if the object can be saved.
        /// </summary>
        public bool CanSave { get { return this.IsDirty && this.isValid; } }

        /// <summary>
        /// Gets a bolean value indicating if the object can be deleted.
        /// </summary>
        public bool CanDelete { get { return this.State != ObjectState.ADDED && this.State != ObjectState.DELETED; } }

        /// <summary>
        /// Gets a bolean value indicating if the object can be cancelled.
        /// </summary>
        public bool CanCancel { get { return !(this.State == ObjectState.ADDED) & !(this.State == ObjectState.DELETED); } }

        /// <summary>
        /// Gets a bolean value indicating if the object can be restored.
        /// </summary>
        public bool CanRestore { get { return this.IsDirty; } }

        /// <summary>
        /// Identifier of the Company, every object has this value to identify what company does this object
        /// is associated with.
        /// </summary>
        public virtual int CompanyID
        {
            get
            {
                return _CompanyIDValue;
            }
            set
            {
                _CompanyIDValue = value;
            }
        }

        /// <summary>
        /// Identifier of the User, every object has this value to identify what user is logging on the system.
        /// </summary>
        public virtual int UserID
        {
            get
            {
                return _UserIDValue;
            }
            set
            {
                _UserIDValue = value;
            }
        }

        /// <summary>
        /// Current state of the object.
        /// </summary>
        public ObjectState State
        {
            get
            {
                return this._State;
            }

            set
            {
                // A DELETED object never changes state again, and setting the same state twice
                // raises nothing.
                if (value != this._State && this._State != ObjectState.DELETED)
                {
                    this._State = value;
                    // Entering ADDED runs Validate at once, so required-field errors show on a
                    // new, still empty record.
                    if (value == ObjectState.ADDED)
                        Validate();

                    NotifyPropertyChanged("State");
                    // CanSave depends on IsDirty, which reads the state, so it is raised alongside
                    // State.
                    NotifyPropertyChanged("CanSave");
                }
            }
        }

        /// <summary>
        /// Bolean value indicating if the object its State is unchanged, modified or deleted.
        /// </summary>
        public virtual bool IsDirty { get { return this._State != ObjectState.UNCHANGED; } }

        /// <summary>
        /// Gets the Last modified property of this object.
        /// </summary>
        private string _LastModifiedField;

        /// <summary>
        /// Identifier of the company
        /// </summary>
        private int _CompanyIDValue;

        /// <summary>
        /// Identifier of the user.
        /// </summary>
        private int _UserIDValue;

        /// <summary>
        /// Identifier of the object.
        /// </summary>
        public long ID;


        /// <summary>
        /// Date that this object was created by the system when it is saved for the first time.
        /// </summary>
        public DateTime? DateCreated;

        /// <summary>
        /// Identifier of the user who created this object.
        /// </summary>
        public int? CreatedBy;

        /// <summary>
        /// Date that this object was last modified by the system.
        /// </summary>
        public DateTime? DateModified;

        /// <summary>
        /// Identifier of the user who modified this object.
        /// </summary>
        public int? ModifiedBy;

        /// <summary>
        /// Property indicating if this object is locked by someone.
        /// </summary>
        public bool? IsLocked;

        /// <summary>
        /// Identifier of the user who has locked this object.
        /// </summary>
        public int? LockedBy;

        /// <summary>
        /// State of this object.
        /// </summary>
        private ObjectState _State;

        #region Error Validation

        /// <summary>
        /// Validates the Object based on the values of all its properties.
        /// </summary>
        public virtual void Validate()
        {
        }

        /// <summary>
        /// Gets a bolean value indicating if the Object has no existing errors.
        /// </summary>
        public virtual bool isValid { get { return (errors.Count == 0 || this.State == ObjectState.DELETED); } }

        /// <summary>
        /// Temporary text that IDataErrorInfo component need.
        /// </summary>
        public string Error
        {
            // An empty string tells IDataErrorInfo consumers that there is no object-level error;
            // per-field errors come from the indexer.
            get { return ""; }
        }

        /// <summary>
        /// Indexer of the errors.
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName]
        {
            get
            {
                // Null means the column has no error. Several messages are joined with new lines
                // into one tooltip text.
                if (!this.errors.ContainsKey(columnName))
                    return null;
                else
                    return (string.Join(Environment.NewLine, this.errors[columnName]));
            }
        }

        /// <summary>
        /// Checks if any field is void and add the corresponding error if it is.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="PropertyName"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool CheckIfEmpty(string value, string PropertyName, string Name = "")
        {
            bool valid = true;

            // Name is the label shown in the message, and it falls back to the property name. For
            // example, CheckIfEmpty(null, "Code") gives "Code is required.".
            if (Name.Length == 0)
                Name = PropertyName;
            if (string.IsNullOrEmpty(value))
            {
                // The removal must format the same text as the add, with the same Name, or the old
                // error would not be found and would stay.
                this.AddError(PropertyName, string.Format(EMPTY_ERROR, Name), false);
                valid = false;
            }
            else
                this.RemoveError(PropertyName, string.Format(EMPTY_ERROR, Name));
            return valid;
        }

        /// <summary>
        /// Checks if any field has more characters than allowed and add the corresponding error if it has.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="PropertyName"></param>
        /// <param name="MaxLength"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool CheckLength(string value, string PropertyName, int MaxLength, string Name = "")
        {
            bool valid = true;

            if (Name.Length == 0)
                Name = PropertyName;
            // An empty value clears the length error; emptiness is left to CheckIfEmpty. With
            // MaxLength 5, "abcdef" fails and "abcde" passes.
            if (!string.IsNullOrEmpty(value))
            { 
                if (value.Length > MaxLength)
                {
                    this.AddError(PropertyName, string.Format(LENGTH_ERROR, Name, MaxLength), false);
                    valid = false;
                }
                else
                    this.RemoveError(PropertyName, string.Format(LENGTH_ERROR, Name, MaxLength));
            }
            else
                this.RemoveError(PropertyName, string.Format(LENGTH_ERROR, Name, MaxLength));

            return valid;
        }

        /// <summary>
        /// Checks if any field has a value less than the minimum value and add the corresponding error if it does.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="PropertyName"></param>
        /// <param name="MinValue"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool CheckLessThanValueInt(int value, string PropertyName, int MinValue, string Name = "")
        {
            if (Name.Length == 0)
                Name = PropertyName;

            // The bound is inclusive: a value equal to MinValue passes. For example, value 0 with
            // MinValue 0 gives no error.
            if (value < MinValue)
            {
                this.AddError(PropertyName, string.Format(MIN_VALUE_ERROR, Name, MinValue), false);
                return false;
            }
            else
            {
                this.RemoveError(PropertyName, string.Format(MIN_VALUE_ERROR, Name, MinValue));
                return true;
            }

        }

        /// <summary>
        /// Checks if any field has a value bigger than the maximum value and add the corresponding error if it does.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="PropertyName"></param>
        /// <param name="MaxValue"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool CheckMoreThanValueDec(decimal value, string PropertyName, decimal MaxValue, string Name = "")
        {

            if (Name.Length == 0)
                Name = PropertyName;

            // A value equal to MaxValue passes. The message is formatted with the decimal's
            // current-culture text, and removal relies on building the identical string.
            if (value > MaxValue)
            {
                this.AddError(PropertyName, string.Format(MAX_VALUE_ERROR, Name, MaxValue), false);
                return false;
            }
            else
            {
                this.RemoveError(PropertyName, string.Format(MAX_VALUE_ERROR, Name, MaxValue));
                return true;
            }

        }

        /// <summary>
        /// Checks if any field has a value less than the minimum value and add the corresponding error if it does.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="PropertyName"></param>
        /// <param name="MinValue"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool CheckLessThanValueDec(decimal value, string PropertyName, decimal MinValue, string Name = "")
        {

            if (Name.Length == 0)
                Name = PropertyName;

            if (value < MinValue)
            {
                this.AddError(PropertyName, string.Format(MIN_VALUE_ERROR, Name, MinValue), false);
                return false;
            }
            else
            {
                this.RemoveError(PropertyName, string.Format(MIN_VALUE_ERROR, Name, MinValue));
                return true;
            }

        }

        /// <summary>
        /// Checks if any field is void and add the corresponding error if it is.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="PropertyName"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool CheckIfNull(long? value, string PropertyName, string Name = "")
        {
            bool valid = true;

            if (Name.Length == 0)
                Name = PropertyName;

            // Only a missing value fails; zero counts as present.
            if (!value.HasValue)
            {
                this.AddError(PropertyName, string.Format(EMPTY_ERROR, Name), false);
                valid = false;
            }
            else
                this.RemoveError(PropertyName, string.Format(EMPTY_ERROR, Name));


            return valid;
        }

        #endregion

        #region Reflection methods.

        /// <summary>
        /// Gets the value of a property of the given object, or of the current object when none is given.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="PropName"></param>
        /// <returns></returns>
        public object GetPropertyValue(object obj, string PropName)
        {
            Type objType;
            // With no object given, the property is read from this instance. An unknown property
            // name returns null instead of throwing.
            if (obj != null)
                objType = obj.GetType();
            else
                objType = this.GetType();
            var propInfo = objType.GetProperty(PropName);
            object value = null;
            if (propInfo != null)
                value = propInfo.GetValue(obj ?? this, BindingFlags.GetProperty, null, null, null);
            return value;
        }


        #endregion
    }
}
