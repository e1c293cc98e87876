/*
 * Holds one configuration string together with flags that decide whether it may be changed,
 * whether it is shown and whether it is shown masked. Value hides a masked string behind asterisks
 * of equal length, while GetRealValue returns the stored text; writing Value on a read-only
 * setting throws InvalidOperationException. The constructors chain so that omitted flags default
 * to writable, visible and unmasked.
 */
using System;

namespace TORLERA.Payments.Configuration
{
    /// <summary>
    /// Serializable, so all six fields, including the unmasked value, are part of a serialized
    /// instance.
    /// </summary>
    [Serializable]
    public class Setting
    {
        private bool visible = true;
        private bool isWritable = true;
        private string settingName = "";
        private bool masked = false;
        private string appName = "";
        private string value;

        /// <summary>
        /// Internal, so only code in this assembly can name the setting; the constructors leave the
        /// name empty.
        /// </summary>
        internal string SettingName
        {
            get
            {
                return settingName;
            }
            set
            {
                settingName = value;
            }
        }

        internal string ApplicationName
        {
            get
            {
                return appName;
            }
            set
            {
                appName = value;
            }
        }

        public Setting(string Value)
            : this(Value, true)
        { }
        public Setting(string Value, bool IsWritable)
            : this(Value, IsWritable, true, false)
        { }
        public Setting(string Value, bool IsWritable, bool Visible, bool Masked)
        {
            this.value = Value;
            this.isWritable = IsWritable;
            this.visible = Visible;
            this.masked = Masked;
        }

        public bool Visible
        {
            get
            {
                return this.visible;
            }
        }

        public bool Masked
        {
            get
            {
                return this.masked;
            }
        }

        public bool IsWritable
        {
            get
            {
                return this.isWritable;
            }
        }

        /// <summary>
        /// Example: a stored "secret" with Masked true reads as "******". The flags are fixed at
        /// construction; only the value can change, and only when writable.
        /// </summary>
        public string Value
        {
            get
            {
                if (this.masked == true)
                {
                    return this.mask(value);
                }
                else
                {
                    return this.value;
                }
            }
            set
            {
                if (this.IsWritable == false)
                {
                    throw new System.InvalidOperationException("Setting is read-only");
                }
                else
                {
                    this.value = value;
                }
            }
        }

        private string mask(string val)
        {
            return "".PadRight(val.Length, '*');
        }

        /// <summary>
        /// Bypasses masking and is the only member that returns a masked setting's actual text.
        /// </summary>
        public string GetRealValue()
        {
            return this.value;
        }
    }
}
