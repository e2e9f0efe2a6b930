/*
 * Shared calculator whose generator always yields nothing; AutoCompleteCalculator.EmptyStrategy
 * exposes it.
 */
namespace DevExpress.Dialogs.Core.Autocomplete  {
    sealed class EmptyAutoCompleteCalculator : AutoCompleteCalculator {
        static EmptyAutoCompleteCalculator instanceCore;
        static readonly object instanceLocker = new object();

        protected override IAutoCompleteGenerator CreateGeneratorInfo() {
            return EmptyAutoCompleteGenerator.Instance;
        }

        public static EmptyAutoCompleteCalculator Instance {
            get {
                // Double-checked lock: the unlocked test skips locking once created, and the inner
                // test stops two threads each creating one.
                if( instanceCore == null ) {
                    lock( instanceLocker ) {
                        if( instanceCore == null )
                            instanceCore = new EmptyAutoCompleteCalculator();
                    }
                }
                return instanceCore;
            }
        }
    }
}
