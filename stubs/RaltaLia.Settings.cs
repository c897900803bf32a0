// Stand-in for the maker's RaltaLia.Settings framework assembly, which is not part of this
// repository: only the members that the library calls, written from those calls.
using System;
using System.Collections.Generic;

namespace RaltaLia.Settings
{
    /// <summary>
    /// Names the resource and key that translate an enum member; the library only tags members,
    /// and nothing here reads the tags.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TranslationAttribute : Attribute
    {
        public TranslationAttribute(string resource, string key)
        {
        }
    }

    public enum StartStopStatus { STOP, START }

    public enum YesNo { No, Yes }

    /// <summary>
    /// Checks a setting's value; the library passes none.
    /// </summary>
    public interface IValidater
    {
    }

    /// <summary>
    /// One setting: its value and the id it is registered under.
    /// </summary>
    public class LVSetting
    {
        public LVSetting(object value, int id, Type type, IValidater[] validaters)
        {
            Value = value;
            Id = id;
        }

        public LVSetting(object value, int id, Type type)
            : this(value, id, type, null)
        {
        }

        public object Value { get; }
        public int Id { get; }
    }

    /// <summary>
    /// A set of settings, each found by the id it was registered under.
    /// </summary>
    public abstract class LVCommonSettings
    {
        protected List<LVSetting> mSettings = new List<LVSetting>();

        public LVSetting this[int id]
        {
            get { return mSettings.Find(s => s.Id == id); }
        }

        protected virtual void OnSettingsChanged(object sender, EventArgs args)
        {
        }
    }
}
