// Host stand-in: the plug-in interface that the host program loads a plug-in through. The host
// sets Identifier to the plug-in's own component in the model, and fills StructuresData fields that
// the user left unset with the markers that IsDefaultValue knows.
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Plugins
{
    public enum InputObjectDependency { NOT_DEPENDENT, DEPENDENT, GEOMETRICALLY_DEPENDENT }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginAttribute : Attribute
    {
        public PluginAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InputObjectDependencyAttribute : Attribute
    {
        public InputObjectDependencyAttribute(InputObjectDependency type)
        {
            Type = type;
        }

        public InputObjectDependency Type { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; }
    }

    public abstract class PluginBase
    {
        public class InputDefinition
        {
            private readonly object input;

            public InputDefinition(Identifier identifier)
            {
                input = identifier;
            }

            public InputDefinition(Point point)
            {
                input = point;
            }

            public object GetInput() => input;
        }

        public Identifier Identifier { get; set; } = new Identifier();

        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> input);

        public bool IsDefaultValue(int value) => value == int.MinValue;

        public bool IsDefaultValue(double value) => value == int.MinValue;

        public bool IsDefaultValue(string value) => value == string.Empty;
    }
}
