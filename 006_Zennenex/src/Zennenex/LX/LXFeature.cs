/*
 * Describes one camera feature. When constructed, it copies the type, index, visibility level,
 * display name and tooltip out of a native lxFeatureNode and pairs them with the name and
 * parameter object the caller supplies. The internal constructor is the only place the fields are
 * set, and the getters return them unchanged.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;
using vc.cppcli.attributes.n;
using Zennenex.LX;

#region LXFeature
namespace Zennenex.LX
{
    public class LXFeature
    {
        private LX_FEATURE_TYPE _featureType;
        private string _featureName;
        private Int16 _featureIndex;
        private Int16 _featureLevel;
        private string _displayName;
        private string _toolTip;
        private LXParameterBase _parameter;

        public LX_FEATURE_TYPE FeatureType
        {
            get {return _featureType; }
        }

        public string FeatureName
        {
            get { return _featureName; }
        }

        public Int16 FeatureLevel
        {
            get { return _featureLevel; }
        }

        public string DisplayName
        {
            get { return _displayName; }
        }

        public string Tooltip
        {
            get { return _toolTip; }
        }

        public LXParameterBase Parameter
        {
            get { return _parameter; }
        }

        internal unsafe LXFeature(string name, lxFeatureNode* node, LXParameterBase parameter)
        {
            _featureType = (LX_FEATURE_TYPE)node->type;
            _featureName = name;
            _featureIndex = node->index;
            _featureLevel = (Int16)node->visibility;
            // The native display name and tooltip are copied into managed strings, so the node is
            // not needed after construction.
            _displayName = new string(node->displayName);
            _toolTip = new string(node->toolTip);
            _parameter = parameter;
        }
    }
}
#endregion
