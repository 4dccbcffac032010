using System;

namespace Common
{
    /// <summary>
    /// Base of the settings classes. They are [Serializable] and are stored as the Base64 text of
    /// their binary serialization (Utils.Object2Base64String), which has no commas, so several can
    /// be joined with commas; TryParse reads one back.
    /// </summary>
    [Serializable]
    public abstract class SerializableObject<T> where T : SerializableObject<T>
    {
        /// <summary>
        /// Copies the values of setting into this object.
        /// </summary>
        public abstract void CopyFrom(T setting);

        /// <summary>
        /// True when setting serializes to the same data as this object; false for null.
        /// </summary>
        public virtual bool IsEqual(T setting)
        {
            if (setting == null)
                return false;

            return Utils.Object2Base64String(this) == Utils.Object2Base64String(setting);
        }

        /// <summary>
        /// Reads a setting from its Base64 serialized text. False, with setting null, when the
        /// text is empty, not Base64, or not a serialized T.
        /// </summary>
        public static bool TryParse(string str, out T setting)
        {
            setting = Utils.ObjectFromBase64String<T>(str);
            return setting != null;
        }
    }
}
