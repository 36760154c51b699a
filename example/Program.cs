/*
 * Builds an in-memory ESS list from command-line scores and prints its count, validity and scores.
 * Main parses each argument into an ExampleESS, which only carries a fixed score, and adds it to
 * ExampleESSList, which keeps the items in adding order in a private List. Validate walks that
 * list and adds one result per score outside 0 to 24. Every load and save member of both classes
 * throws NotSupportedException, so only construction, Add, Count, Validate and enumeration are
 * usable.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Encore.BL.Interface.ESS;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface.Example
{
    /// <summary>
    /// A caller's ESS questionnaire that only holds its total score; it keeps no store.
    /// </summary>
    public class ExampleESS : IESS
    {
        #region Fields

        /// <summary>
        /// Fixed at construction; any int is accepted here, and the range is checked only by the
        /// list's Validate.
        /// </summary>
        private readonly int score;

        #endregion

        public ExampleESS(int score)
        {
            this.score = score;
        }

        #region ESS Members

        public override int Score
        {
            get { return this.score; }
        }

        /// <summary>
        /// Loading and saving are not supported, so callers may only read Score.
        /// </summary>
        public override void LoadByInteraction(int interactionID)
        {
            throw new NotSupportedException();
        }

        public override void LoadByPatient(int patientID)
        {
            throw new NotSupportedException();
        }

        public override ValidationResults Save()
        {
            throw new NotSupportedException();
        }

        public override ValidationResults Save(string userName)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// A caller's ESS list that holds its questionnaires in memory and checks each score against
    /// the Epworth range.
    /// </summary>
    public class ExampleESSList : IESSList
    {
        #region Fields

        /// <summary>
        /// Both bounds are inclusive: 0 and 24 pass, while -1 and 25 each produce a result.
        /// </summary>
        private const int MinimumScore = 0;
        private const int MaximumScore = 24;

        private readonly List<IESS> questionnaires = new List<IESS>();

        #endregion

        #region Editing Members

        /// <summary>
        /// Adds one result for each questionnaire whose score lies outside 0 to 24.
        /// </summary>
        public override ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();
            foreach (IESS ess in this.questionnaires)
            {
                // For scores 5 and 30, only 30 fails, giving one result reading "ESS score 30 lies
                // outside 0 to 24."; an empty list gives no results.
                if (ess.Score < MinimumScore || ess.Score > MaximumScore)
                {
                    results.AddResult(new ValidationResult("ESS score " + ess.Score + " lies outside " + MinimumScore + " to " + MaximumScore + "."));
                }
            }
            return results;
        }

        public override void Load(int downloadInteractionID)
        {
            throw new NotSupportedException();
        }

        public override void LoadByPatient(int patientID)
        {
            throw new NotSupportedException();
        }

        public override ValidationResults Save()
        {
            throw new NotSupportedException();
        }

        public override ValidationResults Save(string userName)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region List Members

        public override int Count
        {
            get { return this.questionnaires.Count; }
        }

        public override void Add(IESS ess)
        {
            this.questionnaires.Add(ess);
        }

        public override IEnumerator<IESS> GetEnumerator()
        {
            return this.questionnaires.GetEnumerator();
        }

        #endregion
    }

    /// <summary>
    /// Adds one ESS questionnaire for each score given on the command line and prints the list.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            IESSList list = new ExampleESSList();
            foreach (string arg in args)
            {
                // int.Parse throws FormatException for text like "abc" and OverflowException past
                // the int range, ending the program before anything is printed.
                list.Add(new ExampleESS(int.Parse(arg)));
            }

            Console.WriteLine("Count: " + list.Count);
            // IsValid is inherited, not overridden here; the list tests expect it to follow
            // Validate, so it is true when no arguments are given.
            Console.WriteLine("IsValid: " + list.IsValid);
            // The cast makes foreach use the non-generic enumerator, which the list tests expect
            // to yield the same items as GetEnumerator.
            foreach (object item in (IEnumerable)list)
            {
                Console.WriteLine("Score: " + ((IESS)item).Score);
            }
        }
    }
}
