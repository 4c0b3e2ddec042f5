using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.CalcEngine;

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    /// <summary>
    /// Provides data for the FormulaBuilder.OperandInitializing event.
    /// </summary>
    public class OperandInitializingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Values are set once in the constructor and exposed read-only, so a handler can read them
        /// but can only change Cancel.
        /// </summary>
        private string operandName;
        private object operandContext;
        private IFormulaProvider formulaProvider;


        /// <summary>
        /// Initializes a new instance of the OperandInitializingEventArgs class with the specified
        /// operand name, operand context and ultraformula object.
        /// </summary>
        /// <param name="operandName">The name of the operand being initialized.</param>
        /// <param name="operandContext">An object provided by the user to aid in resolving the operand's value.</param>
        /// <param name="formulaProvider">The IFormulaProvider object that contains the formula being iterated.</param>
        public OperandInitializingEventArgs(string operandName, object operandContext, IFormulaProvider formulaProvider)
        {
            // No argument is checked here; any of the three may be null and is handed to handlers
            // as given.
            this.operandName = operandName;
            // The context is passed through untouched and never inspected by this class.
            this.operandContext = operandContext;
            this.formulaProvider = formulaProvider;
        }
        /// <summary>
        /// Returns the operand name
        /// </summary>
        public string OperandName
        {
            get
            {
                return this.operandName;
            }
        }
        /// <summary>
        /// Returns the operand context object.
        /// </summary>
        public object OperandContext
        {
            // Returns the same object reference the constructor received, not a copy.
            get
            {
                return this.operandContext;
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
