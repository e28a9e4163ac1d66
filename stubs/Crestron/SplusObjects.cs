/*
 * Stand-in for the host library's module classes (namespace Crestron.Logos.SplusObjects), written from
 * what the volume control module calls. A push, release or serial change runs the handlers registered
 * for that input; strings keep at most their declared length; a StringOutput hands each new value to
 * the host through its Sent event. Push, Release, SetValue and Sent are the host's side.
 */
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    public class SplusObject
    {
        public readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        public readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected SplusStructureBase NVRAM;

        public SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType) {}

        public virtual void LogosSplusInitialize() {}

        public virtual object FunctionMain(object __obj__) => __obj__;

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new SplusExecutionContext();

        protected SplusExecutionContext SplusFunctionMainStartCode() => new SplusExecutionContext();

        protected void ObjectCatchHandler(Exception e) => Console.Error.WriteLine(e);

        protected void ObjectFinallyHandler(SignalEventArgs args = null) {}
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs {}

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool first, bool second) {}
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) {}

        public void PopulateCustomAttributeList(bool populate) {}
    }

    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool flag)
        {
            this.handler = handler;
        }

        /// <summary>
        /// Handlers run one after another on the calling thread, in the order they were added,
        /// before Push, Release or SetValue returns; the host library instead runs SIMPL+ event
        /// handlers on threads of their own.
        /// </summary>
        internal static void RunAll(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (InputChangeHandlerWrapper wrapper in handlers)
                wrapper.handler(new SignalEventArgs());
        }
    }

    public class DigitalInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint number, SplusObject owner) {}

        public void Push() => InputChangeHandlerWrapper.RunAll(OnDigitalPush);

        public void Release() => InputChangeHandlerWrapper.RunAll(OnDigitalRelease);
    }

    public class StringInput
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        private readonly int maxLength;

        public StringInput(uint number, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
        }

        public string Value { get; private set; } = "";

        public void SetValue(string text)
        {
            Value = CrestronString.Clip(text, maxLength);
            InputChangeHandlerWrapper.RunAll(OnSerialChange);
        }
    }

    public class StringOutput
    {
        public event Action<string> Sent;

        public StringOutput(uint number, SplusObject owner) {}

        public void UpdateValue(string value) => Sent?.Invoke(value);
    }

    public class CrestronString
    {
        private readonly int maxLength;
        private string text = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
        }

        public void UpdateValue(string value) => text = Clip(value, maxLength);

        public void UpdateValue(StringInput input) => UpdateValue(input.Value);

        public override string ToString() => text;

        internal static string Clip(string value, int maxLength) =>
            value.Length > maxLength ? value.Substring(0, maxLength) : value;
    }
}
