/*
 * Wraps a positioning parameter proxy as the motion state domain object, translating between
 * MotionState values and their proxy counterparts through MotionStateMap. The supported states are
 * read once, at construction, and handed to the base class, after which the current state is
 * pulled from the proxy. Setting State writes to both the base class and the proxy, while
 * UpdateFromProxy refreshes only the base value.
 */
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Positioning
{
    class PositioningParameterMotionState :
        DriverCommon.Interfaces.Gnss.Positioning.PositioningParameterMotionState,
        IProxyObjectHolder<IPositioningParameterProxy>
    {
        /// <summary>
        /// Two-way table of the three motion states; a state absent from it cannot be translated in
        /// either direction.
        /// </summary>
        internal class MotionStateMap : MappingTable<MotionStateMap, MotionState, MotionStateProxy>
        {
            protected override void Fill()
            {
                Add(MotionState.Roving, MotionStateProxy.MS_Roving);
                Add(MotionState.Static, MotionStateProxy.MS_Static);
                Add(MotionState.PoleTipStatic, MotionStateProxy.MS_PoleTipStatic);
            }
        }

        /// <summary>
        /// Lazy iterator that the constructor's ToArray forces, so each supported state is mapped
        /// once. It takes the proxy as an argument because it runs before ProxyObject is assigned.
        /// </summary>
        private static IEnumerable<MotionState> GetSupportedMotionStates(IPositioningParameterMotionStateProxy parameterProxy)
        {
            MotionStateVector motionStates = parameterProxy.listSupportedMotionStates();

            foreach (MotionStateProxy motionStateProxy in motionStates)
            {
                yield return MotionStateMap.Map.MapValueToKey(motionStateProxy);
            }
        }

        public PositioningParameterMotionState(IPositioningParameterProxy proxyObject)
            : base(GetSupportedMotionStates(IPositioningParameterProxy.getPositioningParameterMotionState(proxyObject)).ToArray())
        {
            // Must be assigned before UpdateFromProxy, which reads the state through ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }


        public override MotionState State
        {
            get
            {
                return base.State;
            }
            // The base value is set first, so if setState throws, the base already holds the new
            // state.
            set
            {
                // Base class keeps track of state list
                base.State = value;

                // Update the proxy object
                PositioningParameterMotionStateProxy.setState(MotionStateMap.Map.MapKeyToValue(value));

            }
        }
     
        /// <summary>
        /// Resolved anew from ProxyObject on every access, so it follows any later reassignment of
        /// ProxyObject.
        /// </summary>
        private IPositioningParameterMotionStateProxy PositioningParameterMotionStateProxy
        {
            get { return IPositioningParameterProxy.getPositioningParameterMotionState(ProxyObject); }
        }

        public IPositioningParameterProxy ProxyObject { get; set; }

        public void UpdateFromProxy()
        {
            // Assigns base.State directly and bypasses the overridden setter, so a refresh from
            // the proxy never writes the value back to it.
            base.State = MotionStateMap.Map.MapValueToKey(PositioningParameterMotionStateProxy.getState());
        }
    }
}
