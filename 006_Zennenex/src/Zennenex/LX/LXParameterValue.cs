//LXParameterValue.cs: how LXParameterBase is filled from the camera's feature node and how it
//reads and writes the value
using System;
using System.Runtime.InteropServices;

namespace Zennenex.LX
{
    public partial class LXParameterBase
    {
        ~LXParameterBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Takes the limits and enumeration entries from the node and the value from the camera.
        /// The parameter owns name (a native copy) from here on.
        /// </summary>
        internal unsafe void Fill(lxCameraLib* cam, sbyte* name, lxFeatureNode* node)
        {
            this._cam = cam;
            this._name = name;
            this._type = (LX_FEATURE_TYPE)node->type;
            this._accessMode = (LX_FEATURE_ACCESS_MODE)node->accessMode;
            this._visibility = (LX_FEATURE_VISIBILITY)node->visibility;
            this._representation = (LX_FEATURE_REPRESENTATION)node->representation;
            this._isImplemented = 1;
            this._isAvailable = 1;
            this._isLocked = (byte)(this._accessMode == LX_FEATURE_ACCESS_MODE.LX_FEATURE_ACCESS_RO ? 1 : 0);
            this._sign = (byte)(node->min < 0 ? 1 : 0);
            this._onValue = 1;
            this._offValue = 0;
            this._enumerationCount = node->enumCount;
            this._length = node->length;
            this._min = node->min;
            this._max = node->max;
            this._inc = node->inc;
            this._floatMin = node->floatMin;
            this._floatMax = node->floatMax;
            this._floatInc = node->floatInc;
            this._floatPrecision = node->precision;
            this._address = node->address;
            this._pollingTime = node->pollingTime;
            for (int i = 0; i < node->enumCount; i++)
            {
                this._enumNames.Add(new string(NativeModule.lxCameraLib_GetEnumEntry(cam, name, i)));
            }
            this.GetParameterValue(name);
        }

        /// <summary>
        /// Reads the value from the camera: long for integers and commands, double for floats, bool
        /// for booleans, the entry name for enumerations (whose index goes to SelectedIndex).
        /// </summary>
        private unsafe LX_CAMERA_STATUS GetParameterValue(sbyte* name)
        {
            lxFeatureValue value;
            ushort status = NativeModule.lxCameraLib_GetFeatureValue(this._cam, name, &value);
            if (status != 0)
            {
                return (LX_CAMERA_STATUS)status;
            }
            switch (this._type)
            {
                case LX_FEATURE_TYPE.LX_FEATURE_FLOAT:
                    this._value = value.floatValue;
                    break;
                case LX_FEATURE_TYPE.LX_FEATURE_BOOLEAN:
                    this._value = value.intValue != 0;
                    break;
                case LX_FEATURE_TYPE.LX_FEATURE_ENUMERATOR:
                    this._selectedIndex = (int)value.intValue;
                    this._value = this._selectedIndex < this._enumNames.Count ? this._enumNames[this._selectedIndex] : null;
                    break;
                default:
                    this._value = value.intValue;
                    break;
            }
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        /// <summary>
        /// Writes a bool, number (int, float, double, decimal ...), enumeration index or entry name,
        /// coerced to the feature's type; the camera refuses values outside the range with
        /// INVALID_PARAMETER. On success the value is read back.
        /// </summary>
        public unsafe LX_CAMERA_STATUS SetParameterValue(object value)
        {
            lxFeatureValue v = new lxFeatureValue();
            switch (this._type)
            {
                case LX_FEATURE_TYPE.LX_FEATURE_FLOAT:
                    v.floatValue = Convert.ToDouble(value);
                    break;
                case LX_FEATURE_TYPE.LX_FEATURE_BOOLEAN:
                    v.intValue = Convert.ToBoolean(value) ? 1 : 0;
                    break;
                case LX_FEATURE_TYPE.LX_FEATURE_ENUMERATOR:
                    v.intValue = value is string ? this._enumNames.IndexOf((string)value) : Convert.ToInt64(value);
                    break;
                default:
                    v.intValue = Convert.ToInt64(value);
                    break;
            }
            ushort status = NativeModule.lxCameraLib_SetFeatureValue(this._cam, this._name, &v);
            if (status == 0)
            {
                this.GetParameterValue(this._name);
            }
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }
    }
}
