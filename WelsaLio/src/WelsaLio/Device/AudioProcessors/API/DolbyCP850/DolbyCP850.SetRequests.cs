using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950
{
	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setTestSignalOutputResponse1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_0")]
		public setTestSignalOutputResponse setTestSignalOutputResponse;

		public setTestSignalOutputResponse1()
		{
		}

		public setTestSignalOutputResponse1(setTestSignalOutputResponse setTestSignalOutputResponse)
		{
			this.setTestSignalOutputResponse = setTestSignalOutputResponse;
		}
	}

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	[XmlType(AnonymousType = true, Namespace = "http://www.dolby.com/cp/ws/smi/v1_0")]
	public class setTimeZoneRequest
	{
		private string timeZoneField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string timeZone
		{
			get
			{
				return this.timeZoneField;
			}
			set
			{
				this.timeZoneField = value;
			}
		}
	}

	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setTimeZoneRequest1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_0")]
		public setTimeZoneRequest setTimeZoneRequest;

		public setTimeZoneRequest1()
		{
		}

		public setTimeZoneRequest1(setTimeZoneRequest setTimeZoneRequest)
		{
			this.setTimeZoneRequest = setTimeZoneRequest;
		}
	}

	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setTimeZoneResponse1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_0")]
		public setTimeZoneResponse setTimeZoneResponse;

		public setTimeZoneResponse1()
		{
		}

		public setTimeZoneResponse1(setTimeZoneResponse setTimeZoneResponse)
		{
			this.setTimeZoneResponse = setTimeZoneResponse;
		}
	}

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	[XmlType(AnonymousType = true, Namespace = "http://www.dolby.com/cp/ws/smi/v1_1")]
	public class setWayFilterRequest
	{
		private string channelField;

		private string wayField;

		private crossoverFilter crossoverField;

		private shelfFilter shelfField;

		private parametricFilter parametricField;

		private allPassFilter allPassField;

		[XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string channel
		{
			get
			{
				return this.channelField;
			}
			set
			{
				this.channelField = value;
			}
		}

		[XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string way
		{
			get
			{
				return this.wayField;
			}
			set
			{
				this.wayField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public crossoverFilter crossover
		{
			get
			{
				return this.crossoverField;
			}
			set
			{
				this.crossoverField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public shelfFilter shelf
		{
			get
			{
				return this.shelfField;
			}
			set
			{
				this.shelfField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public parametricFilter parametric
		{
			get
			{
				return this.parametricField;
			}
			set
			{
				this.parametricField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public allPassFilter allPass
		{
			get
			{
				return this.allPassField;
			}
			set
			{
				this.allPassField = value;
			}
		}
	}

	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setWayFilterRequest1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_1")]
		public setWayFilterRequest setWayFilterRequest;

		public setWayFilterRequest1()
		{
		}

		public setWayFilterRequest1(setWayFilterRequest setWayFilterRequest)
		{
			this.setWayFilterRequest = setWayFilterRequest;
		}
	}

	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setWayFilterResponse1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_1")]
		public setWayFilterResponse setWayFilterResponse;

		public setWayFilterResponse1()
		{
		}

		public setWayFilterResponse1(setWayFilterResponse setWayFilterResponse)
		{
			this.setWayFilterResponse = setWayFilterResponse;
		}
	}

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	[XmlType(AnonymousType = true, Namespace = "http://www.dolby.com/cp/ws/smi/v1_1")]
	public class setWayParamsRequest
	{
		private string channelField;

		private string wayField;

		private float gainDBField;

		private float delayMsField;

		private polarity polarityField;

		[XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string channel
		{
			get
			{
				return this.channelField;
			}
			set
			{
				this.channelField = value;
			}
		}

		[XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string way
		{
			get
			{
				return this.wayField;
			}
			set
			{
				this.wayField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public float gainDB
		{
			get
			{
				return this.gainDBField;
			}
			set
			{
				this.gainDBField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public float delayMs
		{
			get
			{
				return this.delayMsField;
			}
			set
			{
				this.delayMsField = value;
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public polarity polarity
		{
			get
			{
				return this.polarityField;
			}
			set
			{
				this.polarityField = value;
			}
		}
	}

	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setWayParamsRequest1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_1")]
		public setWayParamsRequest setWayParamsRequest;

		public setWayParamsRequest1()
		{
		}

		public setWayParamsRequest1(setWayParamsRequest setWayParamsRequest)
		{
			this.setWayParamsRequest = setWayParamsRequest;
		}
	}

	[MessageContract(IsWrapped = false)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class setWayParamsResponse1
	{
		[MessageBodyMember(Order = 0, Namespace = "http://www.dolby.com/cp/ws/smi/v1_1")]
		public setWayParamsResponse setWayParamsResponse;

		public setWayParamsResponse1()
		{
		}

		public setWayParamsResponse1(setWayParamsResponse setWayParamsResponse)
		{
			this.setWayParamsResponse = setWayParamsResponse;
		}
	}

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	[XmlType(Namespace = "http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
	public class shelfFilter
	{
		private string idField;

		private float frequencyField;

		private float bwField;

		private float gainField;

		private shelfType typeField;

		[XmlElement(Order = 0)]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		[XmlElement(Order = 1)]
		public float frequency
		{
			get
			{
				return this.frequencyField;
			}
			set
			{
				this.frequencyField = value;
			}
		}

		[XmlElement(Order = 2)]
		public float bw
		{
			get
			{
				return this.bwField;
			}
			set
			{
				this.bwField = value;
			}
		}

		[XmlElement(Order = 3)]
		public float gain
		{
			get
			{
				return this.gainField;
			}
			set
			{
				this.gainField = value;
			}
		}

		[XmlElement(Order = 4)]
		public shelfType type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
	}
}
