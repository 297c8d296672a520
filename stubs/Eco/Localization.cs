// Stand-in for the Eco server: localized strings, here kept as they are given.
using System;

namespace Eco.Shared.Localization
{
    public readonly struct LocString
    {
        private readonly string text;

        public LocString(string text)
        {
            this.text = text;
        }

        public override string ToString() => this.text ?? string.Empty;
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LocDisplayNameAttribute : Attribute
    {
        public LocDisplayNameAttribute(string name)
        {
            this.Name = Localizer.DoStr(name);
        }

        public LocString Name { get; }
    }
}
