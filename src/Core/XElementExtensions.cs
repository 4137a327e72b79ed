/*
 * Helpers for reading and writing the value or an attribute of an XElement. Sequence overloads act
 * only on the first element and return null for an empty sequence. Single-element overloads act on
 * the element directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Core
{
    [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class XElementExtensions
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private XElementExtensions()
        {
        }

        [SpecialName]
        public static string get_Value(IEnumerable<XElement> source)
        {
            // Returns at the first element. For an empty sequence the loop never runs and the
            // result is null.
            foreach (XElement element in source)
            {
                return element.Value;
            }
            return null;
        }

        [SpecialName]
        public static void set_Value(IEnumerable<XElement> source, string value)
        {
            foreach (XElement element in source)
            {
                // Only the first element is changed; break stops the loop after it.
                element.Value = value;
                break;
            }
        }

        [SpecialName]
        public static string get_AttributeValue(IEnumerable<XElement> source, XName name)
        {
            foreach (XElement element in source)
            {
                // Casting a missing attribute to string gives null, so this returns null both for
                // an empty sequence and for a first element without the attribute.
                return (string) element.Attribute(name);
            }
            return null;
        }

        [SpecialName]
        public static void set_AttributeValue(IEnumerable<XElement> source, XName name, string value)
        {
            foreach (XElement element in source)
            {
                // SetAttributeValue with a null value removes the attribute, so passing null
                // deletes it from the first element.
                element.SetAttributeValue(name, value);
                break;
            }
        }

        [SpecialName]
        public static string get_AttributeValue(XElement source, XName name) => 
            (string) source.Attribute(name);

        [SpecialName]
        public static void set_AttributeValue(XElement source, XName name, string value)
        {
            // Passing null removes the attribute; otherwise it is added or replaced.
            source.SetAttributeValue(name, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private sealed class AttributeNameCache
        {
            private readonly string[] localNames;
            private readonly XNamespace[] namespaces;
            private readonly List<XAttribute> attributes;

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal AttributeNameCache(string[] localNames, XNamespace[] namespaces, List<XAttribute> attributes)
            {
                // Holds the given array and list references as they are passed, without copying
                // them.
                this.localNames = localNames;
                this.namespaces = namespaces;
                this.attributes = attributes;
            }
        }
    }
}
