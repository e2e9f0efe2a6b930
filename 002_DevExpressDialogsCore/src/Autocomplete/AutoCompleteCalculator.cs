/*
 * Turns a text-box edit, given as the old and new text, into autocomplete suggestions.
 * GetAutoCompleteResult maps null texts to empty and classifies the edit with GetChanges. It then
 * asks NeedCalculate whether to rerun the generator; if not, it reuses the list kept from the last
 * run. PrepareItems may post-process the list before it is returned. The generator comes from
 * CreateGeneratorInfo in the base constructor, so an override runs before the derived constructor
 * body.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.Autocomplete  {
    abstract class AutoCompleteCalculator {
        /// <summary>
        /// Cached suggestions; kept across calls until NeedCalculate allows a new run, and empty
        /// before the first run.
        /// </summary>
        IEnumerable<string> calculationResult = Enumerable.Empty<string>();
        protected abstract IAutoCompleteGenerator CreateGeneratorInfo();
        public AutoCompleteCalculator() {
            Generator = CreateGeneratorInfo();
        }

        protected IAutoCompleteGenerator Generator { get; private set; }

        public static AutoCompleteCalculator EmptyStrategy { get { return EmptyAutoCompleteCalculator.Instance; } }

        public IEnumerable<string> GetAutoCompleteResult( string oldText, string newText ) {
            string actualNewText = AdjustText( newText );
            string actualOldText = AdjustText( oldText );

            var info = GetChanges( actualNewText, actualOldText );
            if( NeedCalculate( info ) ) {
                calculationResult = Calculate( info );
            }
            return PrepareItems( calculationResult, info );
        }

        protected virtual bool NeedCalculate( StringChangesInfo info ) {
            return true;
        }

        IEnumerable<string> Calculate( StringChangesInfo info ) {
            return Generator.Enumerate( info );
        }

        protected virtual IEnumerable<string> PrepareItems( IEnumerable<string> items, StringChangesInfo info ) {
            return items;
        }


        /// <summary>
        /// Replace strips every occurrence, not just a prefix: old "C:\Win", new "C:\Windows" gives
        /// Add with Changes "dows". Equal lengths fall to Remove, and identical texts give Changes
        /// "".
        /// </summary>
        static StringChangesInfo GetChanges( string newValue, string oldValue ) {
            if( string.IsNullOrEmpty( newValue ) )
                return new StringChangesInfo( StringAction.Remove, newValue, oldValue, oldValue );
            if( string.IsNullOrEmpty( oldValue ) )
                return new StringChangesInfo( StringAction.Add, newValue, oldValue, newValue );

            if( newValue.Length > oldValue.Length )
                return new StringChangesInfo( StringAction.Add, newValue, oldValue, newValue.Replace( oldValue, string.Empty ) );
            else
                return new StringChangesInfo( StringAction.Remove, newValue, oldValue, oldValue.Replace( newValue, string.Empty ) );
        }

        static string AdjustText( string text ) {
            return text ?? string.Empty;
        }
    }
}
