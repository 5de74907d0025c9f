namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Linq;    using Calranex.Aci;

//This file is generated, please do not edit.

/// <summary>
///A class that represents a local copy of an object on the APIC with the DN sys/corefiles/file-[name]-[switchId].
/// </summary>
public class SysdebugCore : ManagedObject  {
    #region class members
	// member variables​
																				private string adminState;
																private string childAction;
																private string descr;
																private string lcOwn;
																private string modTs;
																private string monPolDn;
																private string name;
																private string operState;
																private uint size;
																private string switchId;
																private string ts;
																private string uri;
																// flags for deltas
	private const UInt32 FLD_MASK0 = (UInt32)(0x0000000fU);

	private static Dictionary<string, int> propertyLookup;

   #endregion

    #region constructors

    /// <summary>
    /// Initializes a new instance of the SysdebugCore class.
    /// </summary>
    public SysdebugCore() { }
    #endregion

	public SysdebugCore(ManagedObject pMo) {
        SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

    #region internal properties
    /// <summary>
    /// Sets the dirty mask of this managed object to indicate that some properties are changed in the managed object
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    #endregion

	#region managed properties
                            

		/// <summary>
	    /// Property adminState. <br />
		/// This property can be set only when requested by the admin user.<br />
		/// This property can take one of these values: ["downloaded", "init", "prepare-download"].<br />
	    /// The property contains up to 256 characters. <br />
	    /// A recommended default value is "downloaded". <br />
    /// </summary>
	public string AdminState {
		get { return adminState; } 
	}

	protected internal string ChildAction {
		get { return childAction; } 
    }
 
																		/// <summary>
	    /// Property descr. <br />
		/// This property can be set only when requested by the admin user.<br />
	    /// The property contains up to 128 characters. <br />
	    /// A recommended default value is "". <br />
    /// </summary>
	public string Descr {
		get { return descr; } 
	}

																		/// <summary>
	    /// Property lcOwn. <br />
		/// This property can take one of these values: ["implicit", "local", "policy", "replica", "resolveOnBehalf"].<br />
	    /// The property contains up to 256 characters. <br />
	    /// A recommended default value is "local". <br />
    /// </summary>
	public string LcOwn {
		get { return lcOwn; } 
	}

																		/// <summary>
	    /// Property modTs. <br />
		/// This property can take one of these values: ["never"] or in "YYYY-MM-DDThh:mm:ss.sss+HH:MM" format.<br />
	    /// A recommended default value is "2017-10-16T13:24:14.125+00:00". <br />
    /// </summary>
	public string ModTs {
		get { return modTs; } 
	}

																		/// <summary>
	    /// Property monPolDn. <br />
		/// This property can be set only when requested by the admin user.<br />
	    /// The property contains up to 256 characters. <br />
	    /// A recommended default value is "". <br />
    /// </summary>
	public string MonPolDn {
		get { return monPolDn; } 
	}

																		/// <summary>
	    /// Property name. <br />
		/// This property can be set only when requested by the admin user.<br />
	    /// The property contains up to 128 characters. <br />
    /// </summary>
	public string Name {
		get { return name; } 
	}

																		/// <summary>
	    /// Property operState. <br />
		/// This property can take one of these values: ["available", "available-on-subordinate", "failed", "in-progress", "unavailable"].<br />
	    /// The property contains up to 256 characters. <br />
	    /// A recommended default value is "available-on-subordinate". <br />
    /// </summary>
	public string OperState {
		get { return operState; } 
	}

																		/// <summary>
	    /// Property size. <br />
	    /// A recommended default value is 0. <br />
    /// </summary>
	public uint Size {
		get { return size; } 
	}

				

																		/// <summary>
	    /// Property switchId. <br />
		/// This property can be set only when requested by the admin user.<br />
		/// This property can take one of these values: ["A", "B", "NONE"].<br />
	    /// A recommended default value is "defaultValue". <br />
    /// </summary>
	public string SwitchId {
		get { return switchId; } 
	}

																		/// <summary>
	    /// Property ts. <br />
		/// This property can be in "YYYY-MM-DDThh:mm:ss.sss+HH:MM" format.<br />
	    /// A recommended default value is "2017-10-16T13:24:14.120+00:00". <br />
    /// </summary>
	public string Ts {
		get { return ts; } 
	}

																		/// <summary>
	    /// Property uri. <br />
	    /// The property contains up to 512 characters. <br />
	    /// A recommended default value is "". <br />
    /// </summary>
	public string Uri {
		get { return uri; } 
	}
 
    /// <summary>
    /// Adds a child object to this managed object.
    /// </summary>
    /// <param name="mo">The managed object to be added as a child to this managed object. </param>
    public void AddChild( ManagedObject mo) {
        child.Add((AciBase) mo);
    }
	#endregion

    #region serialization

    /// <summary>
    /// Write the XML represantion of a managed object. <br />
    /// If option = WriteDirty, only the dirty properties along with its parents' names and attributes will be written. <br />
    /// If option = WriteAll, all parents and all properties will be written.
    /// </summary>
    /// <param name="w"> XmlWriter </param>
    /// <param name="option"> This can be WriteAll or WriteDirty </param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "sysdebugCore",option);
    }

    /// <summary>
    /// Write the XML responsentation of a managed object. <br />
    /// If option = WriteNaming, only the neccessary properties (ex RN, naming properties) of the managed object will be written.<br />
    /// If option = WriteDirty, only the dirty properties along with its parents' names and attributes will be written. <br />
    /// If option = WriteAll, all parents and all properties will be written.<br />
	/// In case this managed object is written to be a child of another managed object, localName (not capitalized) is the class name of this managed object.
    /// </summary>
    /// <param name="w"> XmlWriter </param>
	/// <param name="localName"> Normally it is null, unless this managed object is written to be a child of another managed object </param>
    /// <param name="option"> This can be WriteNaming, WriteAll or WriteDirty </param>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("adminState", this.adminState);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("childAction", this.childAction);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("descr", this.descr);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("lcOwn", this.lcOwn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("modTs", this.modTs);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("monPolDn", this.monPolDn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("name", this.name);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("operState", this.operState);
                if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("size", XmlConvert.ToString(this.size));
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("status", this.status);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("switchId", this.switchId);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("ts", this.ts);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("uri", this.uri);
			childWriteXml(w,option);
		w.WriteEndElement();
	}

    /// <summary>
    /// This method will read the attributes of a node of an XML document to a managed object instance of this class. <br />
    /// The XML source is in the format convenient to represent an object instance of a class. <br />
    /// This method will also recursively construct and populate the rest of the object model with this managed object instance as the root of the object model.
    /// </summary>
    /// <param name="r">The XML reader positioned on one node in an XML document.</param>
    /// <param name="Acihandle">The connection handle.</param>
	public override void LoadFromXml( XmlReader r, AciHandle Acihandle=null) {
		bool empty = r.IsEmptyElement; // need this to remember if I should return on end
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
            try {
			switch (r.Name) {
                case "adminState": 
				adminState = r.Value;
				break;
                case "childAction": 
				childAction = r.Value;
				break;
                case "descr": 
				descr = r.Value;
				break;
                case "dn": 
				dn = r.Value;
				break;
                case "lcOwn": 
				lcOwn = r.Value;
				break;
                case "modTs": 
				modTs = r.Value;
				break;
                case "monPolDn": 
				monPolDn = r.Value;
				break;
                case "name": 
				name = r.Value;
				break;
                case "operState": 
				operState = r.Value;
				break;
                case "rn": 
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
                case "size": 
				size = XmlConvert.ToUInt32(r.Value);
				break;
                case "status": 
				status = r.Value;
				break;
                case "switchId": 
				switchId = r.Value;
				break;
                case "ts": 
				ts = r.Value;
				break;
                case "uri": 
				uri = r.Value;
				break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
		}
		if (empty)
			return;
		while(r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			AciBase obj = ClassFactory.CreateObject(r.Name);
			child.Add(obj);
			obj.LoadFromXml(r,Acihandle);
		}
	}   
    public override string MakeRn()
    {
        return string.Format("file-{0}-{1}",name,switchId);
    }

    public string MakePDn()
    {
        return string.Format("sys/corefiles");
    }

        #endregion

        #region meta
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "downloaded", "init", "prepare-download"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"available", "available-on-subordinate", "defaultValue", "failed", "in-progress", "unavailable"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta SwitchIdMeta = new AciPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"A", "B", "NONE", "defaultValue"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCore class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta UriMeta = new AciPropertyMeta("Uri", "uri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugCore", "sysdebugCore", "file-{name}-{switchId}", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst", "SysfileMutation"}, new string[] {"admin"}, new AciPropertyMeta[] {  AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStateMeta, RnMeta, SizeMeta, StatusMeta, SwitchIdMeta, TsMeta, UriMeta } );
		#endregion

}
}
