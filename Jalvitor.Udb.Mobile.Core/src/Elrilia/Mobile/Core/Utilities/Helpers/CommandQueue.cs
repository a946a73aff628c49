/*
 * Holds a queue of ExecuteCommandModel items and an on/off iteration flag, both set through
 * write-only properties and the Start and End methods. The Queue instance comes from outside
 * through ExecuteQueue; items are added here, but no member of this class takes them out.
 */
using System.Collections;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    public sealed class CommandQueue : ICommandQueue
    {
        #region Members

        private bool IterateQueue = false;
        private Queue queue;
        private int intervale;

        #endregion

        #region Public Members

        public bool IsIterateQueue
        {
            set
            {
                IterateQueue = value;
            }
        }

        public Queue ExecuteQueue
        {
            set
            {
                queue = value;
            }
        }

        public int Intervale
        {
            set
            {
                // Stores the value times 3000, so a setting of 2 holds 6000.
                intervale = value * 3000;
            }
        }

        #endregion

        #region Public Methods

        public void AddItem<TDataModel, TModel>(ExecuteCommandModel<TDataModel, TModel> element) where TDataModel : IDataModel<TModel>
        {
            // queue stays null until ExecuteQueue is set, so calling this first throws
            // NullReferenceException.
            queue.Enqueue(element);
        }

        public void StartIterate()
        {
            IterateQueue = true;
        }

        public void EndIterate()
        {
            IterateQueue = false;
        }

        public void InitializeComponents()
        {
            
        }
        #endregion
    }
}
