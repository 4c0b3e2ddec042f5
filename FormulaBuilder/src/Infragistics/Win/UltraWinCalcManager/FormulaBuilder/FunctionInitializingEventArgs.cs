using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.CalcEngine;

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    /// <summary>
    /// Provides data for the FormulaBuilder.FunctionInitializing event.
    /// </summary>
    public class FunctionInitializingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Handlers receive these values read-only; the inherited Cancel flag is the only thing
        /// they can set.
        /// </summary>
        private UltraCalcFunction function;
        private IFormulaProvider formulaProvider;


        /// <summary>
        /// Initializes a new instance of the FunctionInitializingEventArgs class with the specified
        /// function and ultraformula object.
        /// </summary>
        /// <param name="function">The UltraCalcFunction object being initialized.</param>
        /// <param name="formulaProvider">The IFormulaProvider object that contains the formula being initialized.</param>
        public FunctionInitializingEventArgs(UltraCalcFunction function, IFormulaProvider formulaProvider)
        {
            // Stored without a null check, so handlers should allow for a null function or
            // provider.
            this.function = function;
            this.formulaProvider = formulaProvider;
        }
        /// <summary>
        /// Returns the function
        /// </summary>
        public UltraCalcFunction Function
        {
            // Returns the same reference passed to the constructor.
            get
            {
                return this.function;
            }
        }
        /// <summary>
        /// Returns the IFormulaProvider object  
        /// </summary>
        public IFormulaProvider FormulaProvider
        {
            get
            {
                return this.formulaProvider;
            }
        }
    }
}
