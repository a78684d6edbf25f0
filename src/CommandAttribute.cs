/*
 * Declares an attribute class whose get-only properties hold four pieces of command metadata.
 */
namespace SoltaVik.CommandSystem;

public class CommandAttribute : System.Attribute
{
    public string description { get; }
    public string alias { get; }
    public string className { get; }
    public bool useClassName { get; }

    public CommandAttribute(string description, string alias, string className, bool useClassName)
    {
        this.description = description;
        this.alias = alias;
        this.className = className;
        this.useClassName = useClassName;
    }
}
