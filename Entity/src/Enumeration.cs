/*
 * Turns enum members into description and number pairs for display. GetLocalizedEnumValues reads
 * each member's DescriptionAttribute, and for members tagged with LocalizedDescriptionAttribute
 * that text comes from a ResourceManager lookup, falling back to the key itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using GarvoTo.Properties;

namespace Entity
{
    public class Enumeration
    {
        /// <summary>
        /// Enum.GetValues runs at the call, but the attribute lookups run lazily each time the
        /// result is enumerated; items come out in ascending numeric order.
        /// </summary>
        public static IEnumerable<EnumValue> GetLocalizedEnumValues<T>()
        {
            var data = Enum.GetValues(typeof(T)).Cast<Enum>().Select(value => new EnumValue
            {
                Description = ((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute))).Description,
                Valuer = Convert.ToInt32(value)
            }).OrderBy(item => item.Valuer);
            return data;
        }
    }

    public class EnumValue
    {
        public string Description { get; set; }

        public int Valuer { get; set; }
    }

    public enum ActiveLevel
    {
        [LocalizedDescription("Underflow", typeof(Resources))]
        Underflow = 0,
        [LocalizedDescription("Overflow", typeof(Resources))]
        Overflow = 1,
        HighLevel = Overflow,
    }

    public enum Criterium
    {
        [LocalizedDescription("Classical", typeof(Resources))]
        Classical = 0,
        [LocalizedDescription("Diff. volume", typeof(Resources))]
        Diff_volume = 1,
        Greater = Classical,
        GreaterOrEqual = Diff_volume,
    }

    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _resourceKey;
        private readonly ResourceManager _resource;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resource = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get
            {
                var displayName = _resource.GetString(_resourceKey);
                // Each read does a fresh lookup for the current UI culture; a missing or empty
                // entry yields the key itself, so "Diff. volume" shows unchanged when it has no
                // translation.
                return string.IsNullOrEmpty(displayName) ? string.Format("{0}", _resourceKey) : displayName;
            }
        }
    }
}
