/*
 * Defines name-value pairs and two list types for them: one for environment variables and one for
 * template variables. They share a shortcut that builds and adds a pair in one call.
 */
using System.Xml.Serialization;

using Powder.Utilities;

namespace Safeguard
{
  public class Variable : XMLType
  {
    public string Name;
    public string Value;

    public Variable()
    {
    }

    public Variable(string Name, string Value)
    {
      this.Name = Name;
      this.Value = Value;
    }
  }

  [XmlType(IncludeInSchema = false)]
  public abstract class Variables : System.Collections.Generic.List<Variable>
  {
    /// <summary>
    /// Adds a new Variable without checking for an existing Name, so duplicate names can appear.
    /// </summary>
    public void Add(string Name, string Value)
    {
      Add(new Variable(Name, Value));
    }
  }

  public class EnvironmentVariables : Variables
  {
  }

  public class TemplateVariables : Variables
  {
  }
}
