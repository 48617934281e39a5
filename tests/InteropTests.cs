/*
 * Replaces a COM component's connection point with one kept in memory, to check the event provider
 * for _IWMAFileEvents. Each handler added gets its own advised sink, and removing a handler
 * unadvises only that sink, so raising Error on the remaining sinks reaches only the handlers
 * still attached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using ElriTia;
using Xunit;

namespace Fish.Tests
{
    public class InteropTests
    {
        // A component's connection point, kept in memory: it hands out cookies and calls its sinks.
        class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Holds the interface id the provider asked for.
            /// </summary>
            public Guid Asked;
            public Dictionary<int, _IWMAFileEvents> Sinks = new Dictionary<int, _IWMAFileEvents>();
            /// <summary>
            /// Each Advise returns the current value and increments it, so every sink gets a
            /// distinct cookie.
            /// </summary>
            int next = 7;
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = next++; Sinks.Add(pdwCookie, (_IWMAFileEvents)pUnkSink); }
            /// <summary>
            /// Unadvise asserts that the cookie is known, so a wrong or repeated cookie fails the
            /// test.
            /// </summary>
            public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie)); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void RemovingOneErrorHandlerUnadvisesOnlyItsSink()
        {
            var point = new ConnectionPoint();
            var provider = new _IWMAFileEvents_EventProvider(point);
            _IWMAFileEvents_Event events = provider;
            var got = new List<string>();
            _IWMAFileEvents_ErrorEventHandler first = c => got.Add("first " + c), second = c => got.Add("second " + c);
            events.Error += first;
            events.Error += second;
            // After the first handler is removed, only the second handler's sink should remain in
            // Sinks.
            events.Error -= first;

            // The provider must ask for the connection point by the GUID of the event interface.
            Assert.Equal(typeof(_IWMAFileEvents).GUID, point.Asked);
            foreach (var sink in point.Sinks.Values)
                sink.Error(ErrorConstants.BUSY);
            Assert.Equal(new[] { "second BUSY" }, got);
            // The in-memory point is no COM object, so the release at cleanup must not reach it.
            GC.SuppressFinalize(provider);
        }
    }
}
