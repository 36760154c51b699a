/*
 * Runs one shared check against the ESS, FOSQ, follow-up form and short FOSQ lists. Each fact
 * passes CheckList expressions for its list's Validate and GetEnumerator plus a delegate reading
 * IsValid. CheckList stubs those two members and lets the rest run their base code, then checks
 * that IsValid follows Validate's results and that the non-generic walk yields the generic
 * enumerator's items in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

using Encore.BL.Interface.ESS;
using Encore.BL.Interface.FollowUp;
using Encore.BL.Interface.FOSQ;
using Encore.BL.Interface.ShortFOSQ;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Moq;
using Xunit;

namespace Encore.BL.Interface.Tests
{
    /// <summary>
    /// Checks the behaviour that the four questionnaire lists hold themselves: IsValid answers from
    /// Validate, and the non-generic enumerator walks the generic one.
    /// </summary>
    public class QuestionnaireListTests
    {
        #region List Tests

        [Fact]
        public void ESSListAnswersIsValidAndEnumeratesThroughValidateAndGetEnumerator()
        {
            CheckList<IESSList, IESS>(list => list.Validate(), list => list.GetEnumerator(), list => list.IsValid);
        }

        [Fact]
        public void FOSQListAnswersIsValidAndEnumeratesThroughValidateAndGetEnumerator()
        {
            CheckList<IFOSQList, IFOSQ>(list => list.Validate(), list => list.GetEnumerator(), list => list.IsValid);
        }

        [Fact]
        public void FollowUpFormListAnswersIsValidAndEnumeratesThroughValidateAndGetEnumerator()
        {
            CheckList<IFollowUpFormList, IFollowUpForm>(list => list.Validate(), list => list.GetEnumerator(), list => list.IsValid);
        }

        [Fact]
        public void ShortFOSQListAnswersIsValidAndEnumeratesThroughValidateAndGetEnumerator()
        {
            CheckList<IShortFOSQList, IShortFOSQ>(list => list.Validate(), list => list.GetEnumerator(), list => list.IsValid);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Mocks the abstract list with its own members kept, sets up Validate and the generic
        /// GetEnumerator, and checks IsValid and the non-generic enumeration against them.
        /// </summary>
        private static void CheckList<TList, TItem>(
            Expression<Func<TList, ValidationResults>> validate,
            Expression<Func<TList, IEnumerator<TItem>>> getEnumerator,
            Func<TList, bool> isValid)
            where TList : class, IEnumerable<TItem>
            where TItem : class
        {
            // CallBase lets IsValid and the non-generic enumerator run their base code; without it
            // Moq would return defaults and nothing real would be tested.
            Mock<TList> list = new Mock<TList> { CallBase = true };
            ValidationResults results = new ValidationResults();
            list.Setup(validate).Returns(results);
            Assert.True(isValid(list.Object));
            // The setup returns this same object, so adding a fault changes what Validate returns,
            // and IsValid can only turn false by consulting Validate again.
            results.AddResult(new ValidationResult("fault"));
            Assert.False(isValid(list.Object));

            List<TItem> items = new List<TItem> { new Mock<TItem>().Object, new Mock<TItem>().Object, new Mock<TItem>().Object };
            // Returns takes a factory so each foreach gets a fresh enumerator; one shared
            // enumerator would be exhausted after the first walk and leave the second empty.
            list.Setup(getEnumerator).Returns(() => items.GetEnumerator());
            List<object> generic = new List<object>();
            foreach (TItem item in list.Object)
            {
                generic.Add(item);
            }
            List<object> plain = new List<object>();
            foreach (object item in (IEnumerable)list.Object)
            {
                plain.Add(item);
            }
            // List equality compares elements in order, so both walks must yield the three mocks
            // in their original order.
            Assert.Equal(items, generic);
            Assert.Equal(generic, plain);
        }

        #endregion
    }
}
