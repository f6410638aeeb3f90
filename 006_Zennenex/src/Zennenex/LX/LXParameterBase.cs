/*
 * Holds the metadata of one camera parameter: its type, integer and float ranges, increments,
 * flags, enumeration names and access mode. It also keeps a native camera pointer and a native
 * name buffer. Value and SelectedIndex first refresh the cached _value and _selectedIndex by
 * calling the GetParameterValue overload that takes the native name, then return the cache. This
 * object owns the native name buffer, and both Dispose paths release it through ReleaseName.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;
using vc.cppcli.attributes.l;
using Zennenex.LX;

#region LXParameterBase

namespace Zennenex.LX
{
    public partial class LXParameterBase : IDisposable
    {
        /// <summary>
        /// On disposal, only the native name needs releasing.
        /// </summary>
        private unsafe void DestroyParameter()
        {
            this.ReleaseName();
        }

        private unsafe void ReleaseName()
        {
            // The buffer is handed to Module1.delete and the field is cleared, so a second call
            // finds null and does nothing.
            sbyte* name = this._name;
            if (name != null)
            {
                Module1.delete((void*)name, 1);
                this._name = null;
            }
            GC.KeepAlive(this);
        }

        public LXParameterBase() : base()
        {
            // Precision and selection start at 0, and the name list starts empty rather than null.
            this._floatPrecision = 0;
            this._enumNames = new List<string>();
            this._selectedIndex = 0;
        }

        public LX_FEATURE_TYPE Type
        { 
            get { return _type; } 
        }

        public bool IsImplemented
        { 
            // Flags are kept as bytes, and any nonzero byte reads as true.
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _isImplemented != 0; } 
        }

        public bool IsAvailable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _isAvailable != 0; }
        }

        public bool IsLocked
        { 
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _isLocked != 0; } 
        }

        public LX_FEATURE_VISIBILITY Visibility
        { 
            get { return _visibility; } 
        }

        public LX_FEATURE_ACCESS_MODE AccessMode
        { 
            get { return _accessMode; } 
        }

        public bool Sign
        { 
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _sign != 0; } 
        }

        public Int16 EnumerationCount
        { 
            get { return _enumerationCount; } 
        }

        public UInt32 Length
        { 
            get { return _length; } 
        }

        public Int64 Min
        { 
            get { return _min; } 
        }

        public Int64 Max
        { 
            get {return _max; } 
        }

        public Int64 Inc
        { 
            get { return _inc; } 
        }

        public double FloatMin
        { 
            get { return _floatMin; } 
        }

        public double FloatMax
        { 
            get { return _floatMax; } 
        }

        public double FloatInc
        { 
            get { return _floatInc; } 
        }

        public byte Precision
        { 
            get { return _floatPrecision; } 
        }

        public object Value
        { 
            get 
            {
                // The refresh result is ignored here. If the refresh fails, _value keeps its
                // earlier content, which is null if it was never set.
                GetParameterValue();
                return _value;
            } 
        }

        public Int32 Address
        { 
            get { return _address; } 
        }

        public Int64 PollingTime
        { 
            get { return _pollingTime; } 
        }

        public LX_FEATURE_REPRESENTATION Representation
        { 
            get { return _representation; } 
        }

        public List<string> EnumNames
        { 
            get { return _enumNames; } 
        }

        public int SelectedIndex
        { 
            get 
            {
                // Performs the same refresh as Value, so each read can make a native call.
                GetParameterValue();
                return _selectedIndex; 
            } 
        }

        public unsafe object GetParameterValue()
        {
            // Returns null for any status other than SUCCESS; otherwise it returns the value just
            // stored in _value.
            if (LX_CAMERA_STATUS.SUCCESS != this.GetParameterValue(this._name))
            {
                return null;
            }
            return this._value;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IntegerValueInvalid(Int64 val)
        {
            // Returns true when val lies inside the inclusive range. With _min 0 and _max 100, 100
            // gives true and 101 gives false.
            return val >= this._min && val <= this._max;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FloatValueInvalid(double val)
        {
            // Uses the same inclusive test against the float bounds. With _floatMin -1.5 and
            // _floatMax 1.5, 1.5 gives true and 1.6 gives false.
            return val >= this._floatMin && val <= this._floatMax;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end by releasing the native name; the disposing branch goes through
            // DestroyParameter.
            if (disposing)
            {
                this.DestroyParameter();
            }
            else
            {
                this.ReleaseName();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The native buffer is already released, so finalization is skipped.
            GC.SuppressFinalize(this);
        }

        private LX_FEATURE_TYPE _type;

        private byte _isImplemented;

        private byte _isAvailable;

        private byte _isLocked;

        private LX_FEATURE_VISIBILITY _visibility;

        private byte _sign;

        private byte _onValue;

        private byte _offValue;

        private Int16 _enumerationCount;

        private uint _length;

        private Int64 _min;

        private Int64 _max;

        private Int64 _inc;

        private double _floatMax;

        private double _floatMin;

        private double _floatInc;

        private byte _floatPrecision;

        private Int32 _address;

        private Int64 _pollingTime;

        /// <summary>
        /// Last value read by GetParameterValue, returned by Value and by the parameterless
        /// GetParameterValue.
        /// </summary>
        private object _value;

        private LX_FEATURE_ACCESS_MODE _accessMode;

        private LX_FEATURE_REPRESENTATION _representation;

        private List<string> _enumNames;

        private int _selectedIndex;

        /// <summary>
        /// Native camera pointer; neither Dispose path frees it.
        /// </summary>
        private unsafe lxCameraLib* _cam;

        /// <summary>
        /// Null-terminated native name passed to GetParameterValue. This object owns it, and
        /// ReleaseName frees it.
        /// </summary>
        private unsafe sbyte* _name;
    }
}
#endregion
