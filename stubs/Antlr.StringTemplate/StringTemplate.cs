// Stands in for Antlr.StringTemplate.StringTemplate (StringTemplate 3): a template read from text
// with $...$ delimiters; hands on to StringTemplate 4 (Domemtech.StringTemplate4).
using System;
using Antlr4.StringTemplate;
using Antlr4.StringTemplate.Misc;

namespace Antlr.StringTemplate
{
    public class StringTemplate
    {
        private readonly Template template;

        public StringTemplate(string text)
        {
            template = new Template(text, '$', '$');
            template.Group.Listener = new ErrorListener();
        }

        /// <summary>Setting a name twice makes it a list, as in StringTemplate 3.</summary>
        public void SetAttribute(string name, object value)
        {
            template.Add(name, value);
        }

        public override string ToString()
        {
            return template.Render();
        }

        /// <summary>An attribute never set renders empty without a message, as in StringTemplate 3.</summary>
        private class ErrorListener : ITemplateErrorListener
        {
            public void CompiletimeError(TemplateMessage msg) { Console.Error.WriteLine(msg); }
            public void RuntimeError(TemplateMessage msg) { if (msg.Error != ErrorType.NO_SUCH_ATTRIBUTE) Console.Error.WriteLine(msg); }
            public void IOError(TemplateMessage msg) { Console.Error.WriteLine(msg); }
            public void InternalError(TemplateMessage msg) { Console.Error.WriteLine(msg); }
        }
    }
}
