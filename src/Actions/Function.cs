using UnityEngine;

namespace Actions
{
    /// <summary>
    /// Represents the function action an action.
    /// </summary>
    /// <remarks>
    /// Execute a function in a action.
    /// If you need to execute more functions,recommend using several functions.
    /// </remarks>
    public class Function : BaseFunc.BaseAction
    {
        private BaseFunc.FuncDelegate func;
        private bool isDone;

        /// <summary>
        /// Initializes a new instance of the <see cref="Function"/> class.
        /// </summary>
        /// <param name="func">Function objects.</param>
        /// <remarks>Must transfer a function objects to build a function action.</remarks>
        public Function(BaseFunc.FuncDelegate func)
        {
            // A null func is accepted here and throws on the first Step.
            this.func = func;
        }

        /// <exclude />
        public override bool IsDone()
        {
            return isDone;
        }

        /// <exclude />
        public override void Step()
        {
            // Every Step call runs func. isDone only reports that it has run at least once.
            func();
            isDone = true;
        }

        /// <exclude />
        public override BaseFunc.BaseAction Clone()
        {
            // The clone shares the same delegate and starts as not done.
            return new Function(func);
        }
    }
}
