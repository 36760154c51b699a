// Stand-in for Enterprise Library's Validation Application Block
// (Microsoft.Practices.EnterpriseLibrary.Validation), which no package registry serves here.
// It holds only the members that this library and its callers use.
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// The results of one validation; valid while no result has been added.
    /// </summary>
    public class ValidationResults
    {
        #region Fields

        private readonly List<ValidationResult> results = new List<ValidationResult>();

        #endregion

        #region Members

        public bool IsValid
        {
            get { return this.results.Count == 0; }
        }

        /// <summary>
        /// Reports one fault found by a validation.
        /// </summary>
        public void AddResult(ValidationResult result)
        {
            this.results.Add(result);
        }

        #endregion
    }

    /// <summary>
    /// One fault found by a validation, described by its message.
    /// </summary>
    public class ValidationResult
    {
        #region Members

        public ValidationResult(string message)
        {
            this.Message = message;
        }

        public string Message
        {
            get;
            private set;
        }

        #endregion
    }
}
