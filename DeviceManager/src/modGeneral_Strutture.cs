/*
 * Declares the value-type records that describe devices, their connection settings, tags, log
 * entries and configuration. An S_Device bundles the settings for every supported device kind
 * together with live connection objects and status fields, so one record carries both
 * configuration and runtime state. Because these are structs, assigning one copies its fields, and
 * a change made on a copy is not seen in the original. Array, List and class-typed fields are
 * references, so copies still share what those fields point to.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;

namespace DeviceManager;

public static partial class modGeneral
{
    public struct MaintenanceConfiguration
    {
        public String Days;
        public Int32 Hour;
        public Int32 Minute;
        public Boolean Enabled;
    }

    public struct S_Device
    {
        public Int64 Id;

        public bool Enabled;

        public DeviceType Type;

        public string Key;
        public String Description;

        public String Port;

        public S_SerialPort SerialPort;

        public AlriRia.VideoRouter.S_TypeList VideoRouter;

        public Int64 VideoRouter_TimeoutReadStatus;

        /// <summary>
        /// Label arrays are shared between copies of the record and are null until assigned.
        /// </summary>
        public S_Label[] VideoRouter_LabelInput;
        public S_Label[] VideoRouter_LabelOutput;

        public S_TcpIp TcpIp;
        public S_Udp Udp;

        public S_Gpi Gpi;
        public Int64 Gpi_TimeoutReadStatus;
        
        public S_Label[] Gpi_LabelInput;
        public S_Label[] Gpi_LabelOutput;

        public String Status;
        public String StatusRouting;
        public Boolean bStatusUpdated;
        public Boolean bStatusShow;
        
        public S_Application Application;

        public AlriRia.AudioProcessor.S_TypeList AudioProcessor;
        public Int64 AudioProcessor_TimeoutReadStatus;
        public AlriRia.CProjector.S_TypeList Projector;
        public Int64 Projector_TimeoutReadStatus;

        /// <summary>
        /// These are references, so every copy of the same S_Device shares one connection object.
        /// </summary>
        public  AlriRia.VideoRouter oVideoRouter;
        public SerialPort oSerial;
        public WelsaLio._TcpIp.CSend oTcpIp;
        public WelsaLio._Udp.CSend oUdp;
        public AlriRia.CGpi oGpi;
        public AlriRia.AudioProcessor oAudioProcessor;
        public AlriRia.CProjector oProjector;

        public Stopwatch atemErrorTimer;

        public Stopwatch swTryOpen;
        public Int32 CountRetry;

        /// <summary>
        /// As a struct method this changes only the instance it runs on; calling it on a copy taken
        /// from a collection leaves the stored record unchanged.
        /// </summary>
        public void UpdateId(Int64 id)
        {
            this.Id = id;
        }
    };

    public struct S_Configuration
    {
        public String LanguageSelected;
        public String Suffix;
        /// <summary>
        /// InitLanguage builds the user language file path under this folder and creates that
        /// folder only when this value is not empty.
        /// </summary>
        public String SharedFolder;
        public String SharedFolder2;
        public String BroadcastAddress;
        public Int32 Port;
        public Int32 WSPort;
        public String DbConnectionString;
    };

    public struct S_Element
    {
        public String IDUnique;
        public String Filename;
        public Int32 FileSize;
        public String FileDateTime;
        public Int32 FileDuration;
    }

    public struct S_Gpi
    {
        public AlriRia.CGpi.EnumType Type;
        public String Device;
        public String Description;
        public Int32 MaxInput;
        public Int32 MaxOutput;
        public Int32 WaitAfterWrite;
        public Int32 BaudRate;
        public String InternalKey;
    }

    /// <summary>
    /// Held in a static field of modGeneral, so changes must be made through that field directly;
    /// changing a local copy would not update the shared state.
    /// </summary>
    public struct S_Language
    {
        public String FileLocal;
        public String FileUser;
        public WelsaLio._Message.CMsg oMsg;
    }

    public struct S_Log
    {
        public EnumLogType Type;
        public String ReceivedFrom;
        public String Value;

        public String Device;
        public EnumLogDevice DeviceType;
    }
    
    public struct S_SerialPort
    {
        public Int64 BaudRate;
        public Parity Parity;
        public Int32 DataBits;
        public StopBits StopBits;
        public Boolean DtrEnable;
        public Boolean RtsEnable;
    }

    /// <summary>
    /// vDetails is null in a default instance, so the list must be created before any details are
    /// added.
    /// </summary>
    public struct S_Tag
    {
        public String Id;
        public String Description;
        public Boolean Enabled;

        public String TagToExecute;

        public List<S_TagDetails> vDetails;
    }

    public struct S_TagDetails
    {
        public Boolean Enabled;
        public string Key;

        public string Source_Mode;
        public string Source_Machine;
        public Int32 Source_Channel;
        public string VideoRouter_Mode;
        public Int32 VideoRouter_Input;
        public Int32 VideoRouter_Output;

        public Boolean VideoRouter_PlayoutAssignment;
        public Int32 VideoRouter_PlayoutAssignment_Channel;
        public string VideoRouter_PlayoutAssignment_Machine;

        public String Gpi_Mode;
        public Int32 Gpi_Port;
        public Int32 Gpi_Value;

        public Int64 Gpi_HoldFor;

        public string AudioProcessor_Value;
        public string AudioProcessor_Param;

        public string Projector_Value;
        public string Projector_Param;
        public string Projector_Command;

        public string Serial_Mode;
        public string Serial_Command;

        public string TcpIp_Command;
        public string Udp_Command;

        public string Application_Arguments;

        public String CustomCommand;
    }

    public struct S_TcpIp
    {
        public String Address;
        public Int32 Port;
        public String InternalKey;
    }

    public struct S_Udp
    {
        public String Address;
        public Int32 Port;
        public String InternalKey;
    }

    public struct S_Label
    {
        public String Text1;
        public String Text2;
    }

    public struct S_Application
    {
        public String Exe;
        public String Arguments;
    }
}
