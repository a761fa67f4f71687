/*
 * Tests that the event provider built on a ServerLibVoAI passes each sink call on to the handlers
 * added to its event of the same name. Each test builds its own providers over the m_Server field.
 * The server's Raise calls every advised sink, so a provider's handlers run only while its sink
 * stays advised. xUnit creates a new class instance for each test, so m_Server and m_Received
 * start empty every time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Xunit;

namespace PelmeNo
{
    /// <summary>
    /// Each test subscribes through the event wrapper, as a caller does, and has the stand-in
    /// server call the advised sink.
    /// </summary>
    public class EventProviderTests
    {
        private readonly ServerLibVoAI m_Server = new ServerLibVoAI();

        /// <summary>
        /// Each entry holds the raised method's name followed by its arguments, boxed into one
        /// object array.
        /// </summary>
        private readonly List<object[]> m_Received = new List<object[]>();

        /// <summary>
        /// Adds a handler to each of the provider's events that records the event's name and its
        /// arguments, so a field wired to the wrong event or swapped arguments show.
        /// </summary>
        [Fact]
        public void EveryServerEventReachesItsHandlerWithItsArguments()
        {
            _IServerLibVoAIEvents_EventProvider provider = new _IServerLibVoAIEvents_EventProvider(this.m_Server);
            MethodInfo[] methods = typeof(_IServerLibVoAIEvents).GetMethods();
            // The count pins the interface at 48 methods, so the loops below cover all of them.
            Assert.Equal(48, methods.Length);
            foreach (MethodInfo method in methods)
            {
                // The lookup relies on the provider having one event per interface method with the
                // same name; a missing event leaves e null and the next line throws.
                EventInfo e = typeof(_IServerLibVoAIEvents_EventProvider).GetEvent(method.Name);
                ParameterExpression[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType)).ToArray();
                // Builds m_Received.Add(new object[] { name, (object)arg0, ... }); Convert boxes
                // the int and ulong parameters.
                Expression record = Expression.Call(Expression.Constant(this.m_Received), "Add", null,
                    Expression.NewArrayInit(typeof(object), new Expression[] { Expression.Constant(method.Name) }
                        .Concat(parameters.Select(p => Expression.Convert(p, typeof(object))))));
                e.AddEventHandler(provider, Expression.Lambda(e.EventHandlerType, record, parameters).Compile());
            }

            foreach (MethodInfo method in methods)
            {
                // Arguments differ by type and position; for (string, int, string) the values are
                // "text 0", 101 and "text 2".
                object[] args = method.GetParameters().Select((p, i) => Value(p.ParameterType, i)).ToArray();
                this.m_Received.Clear();
                this.m_Server.Raise(sink => method.Invoke(sink, args));
                // Exactly one record must arrive, so a handler on the wrong event or swapped
                // arguments fails here.
                Assert.Equal(new[] { new object[] { method.Name }.Concat(args).ToArray() }, this.m_Received);
            }
        }

        [Fact]
        public void HandlersRunInOrderAddedRemovedOnesStopAndUnhandledEventsDrop()
        {
            _IServerLibVoAIEvents_EventProvider provider = new _IServerLibVoAIEvents_EventProvider(this.m_Server);
            List<string> calls = new List<string>();
            _IServerLibVoAIEvents_OnCallSessionHangupEventHandler first = id => calls.Add("first " + id);
            provider.OnCallSessionHangup += first;
            provider.OnCallSessionHangup += id => calls.Add("second " + id);

            this.m_Server.Raise(sink => sink.OnCallSessionHangup(1));
            provider.OnCallSessionHangup -= first;
            // After first is removed, only the second handler sees id 2.
            this.m_Server.Raise(sink => sink.OnCallSessionHangup(2));
            // No handler is attached to OnCallSessionLost, so this raise must record nothing and
            // must not throw.
            this.m_Server.Raise(sink => sink.OnCallSessionLost(3));

            Assert.Equal(new[] { "first 1", "second 1", "second 2" }, calls);
        }

        [Fact]
        public void HandlerExceptionReachesTheServersCall()
        {
            _IServerLibVoAIEvents_EventProvider provider = new _IServerLibVoAIEvents_EventProvider(this.m_Server);
            provider.OnChatMessageTimeout += id => throw new InvalidOperationException("handler failed");

            // The handler's exception passes back through the provider's sink into Raise.
            Assert.Throws<InvalidOperationException>(() => this.m_Server.Raise(sink => sink.OnChatMessageTimeout(1)));
        }

        /// <summary>
        /// Two providers on one server: disposing one unsubscribes only its own sink.
        /// </summary>
        [Fact]
        public void DisposeUnsubscribesOnlyItsOwnSink()
        {
            List<string> calls = new List<string>();
            _IServerLibVoAIEvents_EventProvider kept = new _IServerLibVoAIEvents_EventProvider(this.m_Server);
            _IServerLibVoAIEvents_EventProvider disposed = new _IServerLibVoAIEvents_EventProvider(this.m_Server);
            kept.OnLineRegisterSuccess += name => calls.Add("kept " + name);
            disposed.OnLineRegisterSuccess += name => calls.Add("disposed " + name);

            // The kept provider's sink stays advised under its own cookie.
            disposed.Dispose();
            this.m_Server.Raise(sink => sink.OnLineRegisterSuccess("line"));

            Assert.Equal(new[] { "kept line" }, calls);
        }

        private static object Value(Type type, int index)
        {
            if (type == typeof(string))
            {
                return "text " + index;
            }
            if (type == typeof(int))
            {
                return 100 + index;
            }
            if (type == typeof(ulong))
            {
                return 200UL + (ulong)index;
            }
            // Any other type, here the Array parameters, gets a one-element object array holding
            // the index.
            return new object[] { index };
        }
    }
}
