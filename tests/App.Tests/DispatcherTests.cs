/*
 * Tests the dispatcher through a subclass that records every request HandleRequest receives. One
 * test enqueues two strings, runs Execute once, and expects both in order followed by a null; the
 * other expects GetName to give the subclass's simple name.
 */
using System.Collections.Generic;
using Autodesk.Revit.UI;
using RevitExternalEvents;
using Xunit;

namespace App.Tests
{
    public class DispatcherTests
    {
        class RecordingDispatcher : ExternalEventDispatcher<string>
        {
            /// <summary>
            /// Public so the assertions can read the requests in the order they were handled.
            /// </summary>
            public readonly List<string> Handled = new List<string>();

            public override void HandleRequest(UIApplication application, string request) => Handled.Add(request);
        }

        [Fact]
        public void Each_enqueued_request_reaches_HandleRequest_and_an_empty_slot_hands_on_default()
        {
            var dispatcher = new RecordingDispatcher();
            dispatcher.Enqueue("first");
            dispatcher.Enqueue("second");
            dispatcher.Execute(new UIApplication());
            Assert.Equal(new[] { "first", "second", null }, dispatcher.Handled);
        }

        [Fact]
        public void GetName_gives_the_subclass_name()
        {
            Assert.Equal("RecordingDispatcher", new RecordingDispatcher().GetName());
        }
    }
}
