/*
 * Public singleton facade over TranslationLayer. A static field initializer builds the one
 * instance, whose constructor subscribes to the layer's four events and calls Start, so the Java
 * manager is requested when the type is initialized. Layer events are re-raised as
 * sender/EventArgs events, and connect and disconnect keep _isAPIAvailable current. Each query
 * throws ModuleManagerException once disposed, otherwise delegates and may wait for a Java manager
 * to connect. After Dispose, Instance still returns the same object, on which queries throw.
 */
using System;
using System.Collections.Generic;
using Brimeto.Empower.Common;
using Brimeto.Empower.Internal;

namespace Brimeto.Empower.Manager
{
    public class ModuleManager : IDisposable
    {
        #region Constructors & Destructors

        /// <summary>
        /// Private so Instance is the only source. A Start failure thrown here surfaces as a type
        /// initialization failure, because the call runs from the static initializer.
        /// </summary>
        private ModuleManager()
        {
            _translator = new TranslationLayer();
            _translator.ModuleManagerConnected += OnModuleManagerConnected;
            _translator.ModuleManagerDisconnected += OnModuleManageDisconnected;
            _translator.ModulePropertiesChanged += OnModulePropertiesChanged;
            _translator.ModuleStatusChanged += OnModuleStatusChanged;
            _translator.Start();
        }

        /// <summary>
        /// Sets the flag before raising APIAvailable so handlers calling IsAPIAvailable already see
        /// true.
        /// </summary>
        private void OnModuleManagerConnected()
        {
            _isAPIAvailable = true;
            if (APIAvailable != null)
            {
                APIAvailable(this, new EventArgs());
            }
        }

        /// <summary>
        /// Clears the flag before raising APIUnavailable; queries made afterwards wait for the next
        /// connection.
        /// </summary>
        private void OnModuleManageDisconnected()
        {
            _isAPIAvailable = false;
            if (APIUnavailable != null)
            {
                APIUnavailable(this, new EventArgs());
            }
        }

        private void OnModuleStatusChanged(int moduleBayIndex, IModuleStatus newStatus)
        {
            if (StatusChanged != null)
            {
                StatusChangedEventArgs args = new StatusChangedEventArgs(newStatus);
                StatusChanged(moduleBayIndex, args);
            }
        }

        /// <summary>
        /// Wraps the bay index, cast to uint, together with the layer's copied dictionary; the
        /// sender is this manager.
        /// </summary>
        private void OnModulePropertiesChanged(int moduleBayIndex, Dictionary<string, string> changes)
        {
            if (PropertiesChanged != null)
            {
                PropertiesChangeEventArgs args = new PropertiesChangeEventArgs
                                                     {
                                                         ModuleBay = (uint) moduleBayIndex,
                                                         KeyValuePairChanges = changes
                                                     };
                PropertiesChanged(this, args);
            }
        }

        #endregion Constructors & Destructors

        #region Static Properties
        /// <summary>
        /// The same instance built at type initialization, including after Dispose.
        /// </summary>
        public static ModuleManager Instance
        {
            get
            {
                return _instance;
            }
        }

        #endregion Static Properties

        #region Public Methods

        public delegate void APIAvailableEventHandler(object sender, EventArgs eventArgs);

        public delegate void APIUnavailableEventHandler(object sender, EventArgs eventArgs);

        public delegate void PropertiesChangeEventHandler(object sender, PropertiesChangeEventArgs eventArgs);

        public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs eventArgs);

        public event APIAvailableEventHandler APIAvailable;

        public event APIAvailableEventHandler APIUnavailable;

        public event PropertiesChangeEventHandler PropertiesChanged;

        public event StatusChangedEventHandler StatusChanged;

        /// <summary>
        /// Throws once disposed; otherwise may wait for the Java manager to connect.
        /// </summary>
        public uint ModuleBayCount
        {
            get
            {
                if (_translator == null)
                {
                    throw new ModuleManagerException();
                }

                return _translator.ModuleBayCount;
            }
        }

        /// <summary>
        /// Delegates to TranslationLayer, which throws NotSupportedException for every input.
        /// </summary>
        public int GetModuleBayIndex(string deviceInstanceID)
        {
            if (_translator == null)
            {
                throw new ModuleManagerException();
            }

            return _translator.GetModuleBayIndex(deviceInstanceID);
        }

        public IModuleStatus GetModuleStatus(uint moduleBayIndex)
        {
            if (_translator == null)
            {
                throw new ModuleManagerException();
            }

            return _translator.GetModuleStatus(moduleBayIndex);
        }

        public Dictionary<string, string> GetProperties(uint moduleBayIndex)
        {
            if (_translator == null)
            {
                throw new ModuleManagerException();
            }

            return _translator.GetProperties(moduleBayIndex);
        }

        /// <summary>
        /// Checks disposal, otherwise returns false without asking the layer.
        /// </summary>
        public bool GetVbusEnabled(uint moduleBayIndex)
        {
            //Not implemented in android java
            if (_translator == null)
            {
                throw new ModuleManagerException();
            }

            return false;
        }

        /// <summary>
        /// Returns false once disposed rather than throwing, and also returns false before the
        /// first connection.
        /// </summary>
        public bool IsAPIAvailable()
        {
            if (_translator == null)
            {
                return false;
            }
            return _isAPIAvailable;
        }

        /// <summary>
        /// Either returns true or throws; the layer never returns false.
        /// </summary>
        public bool NotifyUserEnable(uint moduleBayIndex, bool enable)
        {
            if (_translator == null)
            {
                throw new ModuleManagerException();
            }

            return _translator.NotifyUserEnable(moduleBayIndex, enable);
        }

        /// <summary>
        /// Swaps _translator to null first, so every member sees the disposed state and a repeated
        /// call does nothing. The layer's Dispose unregisters listeners and releases the Java
        /// instance.
        /// </summary>
        public void Dispose()
        {
            TranslationLayer tmp = _translator;
            _translator = null;
            if (tmp != null)
            {
                tmp.Dispose();
                tmp = null;
            }
        }

        #endregion Public Methods

        #region Private Fields

        /// <summary>
        ///   Singleton instance
        /// </summary>
        private static ModuleManager _instance = new ModuleManager();

        private bool _isAPIAvailable = false;

        private TranslationLayer _translator;
        #endregion Private Fields
    }
}
