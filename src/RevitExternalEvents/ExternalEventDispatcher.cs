/*
 * Passes requests from any thread to Revit's main thread: Enqueue stores a request in a one-value
 * slot and raises the external event, and Execute later empties the slot and hands its value to
 * the subclass's HandleRequest.
 */
using System.Windows;
using System.Windows.Controls;

using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB.Events;
using Document = Autodesk.Revit.DB.Document;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using System.Windows.Forms;

namespace RevitExternalEvents
{
    public abstract class ExternalEventDispatcher<TRequest> : IExternalEventHandler
    {
        private object _lock;
        #region Request handling
        public abstract void HandleRequest(UIApplication application, TRequest request);
        #endregion  // Request handling

        #region Event subscription

        /// <summary>
        /// Holds one pending request; a second Enqueue before Execute runs overwrites the first.
        /// </summary>
        private TRequest _request;
        private ExternalEvent _externalEvent;

        /// <summary>
        ///  Creates the external event used to run requests
        ///  on Revit's main thread.
        /// </summary>
        public ExternalEventDispatcher()
        {
            _externalEvent = ExternalEvent.Create(this);
            _lock = new object();
        }
        #endregion  // Event subscription

        #region Implementation of IExternalEventHandler.Execute

        public void Execute(UIApplication application)
        {
            TRequest request;
            lock (_lock)
            {
                request = _request;
                // Clearing the slot means an Execute with no new Enqueue since the last one passes
                // default(TRequest), such as null for reference types.
                _request = default(TRequest);
            }
            // Called outside the lock, so Enqueue from other threads is not blocked while the
            // request runs.
            HandleRequest(application, request);
        }
        #endregion  // Implementation of IExternalEventHandler.Execute

        #region GetName method

        public string GetName()
        {
            return GetType().Name;
        }
        #endregion  // GetName method

        #region Raising requests

        public void Enqueue(TRequest request)
        {
            lock (_lock)
            {
                _request = request;
            }
            // Raised only after the slot is set, so the Execute it triggers can read this request.
            _externalEvent.Raise();
        }
        #endregion  // Raising requests
    }
}
