namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using WelsaLio.Device.AudioProcessors;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum acmod {
        
        [System.Xml.Serialization.XmlEnumAttribute("1+1")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
        
        [System.Xml.Serialization.XmlEnumAttribute("3.0")]
        Item30,
        
        [System.Xml.Serialization.XmlEnumAttribute("2.1")]
        Item21,
        
        [System.Xml.Serialization.XmlEnumAttribute("3.1")]
        Item31,
        
        [System.Xml.Serialization.XmlEnumAttribute("4.1")]
        Item41,
        
        [System.Xml.Serialization.XmlEnumAttribute("5.1")]
        Item51,
        
        [System.Xml.Serialization.XmlEnumAttribute("6.1")]
        Item61,
        
        [System.Xml.Serialization.XmlEnumAttribute("7.1")]
        Item71,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum alarmSeverity {
        
        warning,
        
        error,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum alarmType {
        
        disk,
        
        fan,
        
        temperature,
        
        hardware,
        
        software,
        
        offline,
        
        power,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum atmosContentStatus {
        
        dolbyAtmos,
        
        pcm,
        
        pcmWhenAtmosExpected,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum audioStreamType {
        
        dolbyDigital,
        
        dolbyDigitalPlus,
        
        pcm,
        
        dolbyE,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum bedChannelId {
        
        l,
        
        r,
        
        c,
        
        lfe,
        
        lss,
        
        rss,
        
        lrs,
        
        rrs,
        
        lts,
        
        rts,
        
        lc,
        
        rc,
        
        ls,
        
        rs,
        
        lw,
        
        rw,
        
        cts,
        
        crs,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum crossoverFilterType {
        
        Bessel,
        
        Butterworth,
        
        Linkwitzriley,
        
        Crosssplit,
        
        Linphase,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum crossoverSlope {
        
        [System.Xml.Serialization.XmlEnumAttribute("6dB")]
        Item6dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("12dB")]
        Item12dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("18dB")]
        Item18dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("24dB")]
        Item24dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("30dB")]
        Item30dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("36dB")]
        Item36dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("42dB")]
        Item42dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("48dB")]
        Item48dB,
        
        Brickwall,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum crossoverType {
        
        LowPass,
        
        HighPass,
        
        BandPass,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum lastAtmosConfigPushErrorType {
        
        NO_ERROR,
        
        UNKNOWN_ERROR,
        
        VALIDATION_ERROR,
        
        ENABLEMENT_DISABLED_DIGITAL_OUTPUTS,
        
        ENABLEMENT_DISABLED_ATMOS,
        
        ENABLEMENT_DISABLED_INTERNAL_XOVERS,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum lastAtmosConfigPushStatus {
        
        SUCCESS,
        
        PENDING,
        
        ERROR,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum polarity {
        
        normal,
        
        inverted,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum shelfType {
        
        Low,
        
        High,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum testSignalObjectPath {
        
        allSpeakersContinuous,
        
        allSpeakersSnap,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum testSignalOutputMode {
        
        speaker,
        
        array,
        
        @object,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum testSignalType {
        
        none,
        
        pinkNoise,
        
        sine100Hz,
        
        sine1kHz,
        
        sine10kHz,
        
        thump,
        
        program,
        
        sweep,
    }
}
