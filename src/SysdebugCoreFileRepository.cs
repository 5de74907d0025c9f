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
///A class that represents a local copy of an object on the APIC with the DN sys/corefiles.
/// </summary>
public class SysdebugCoreFileRepository : ManagedObject  {
    #region class members
	// member variables​
																				private string childAction;
																private string lcOwn;
																private string modTs;
																private string monPolDn;
																// flags for deltas
	private const UInt32 FLD_MASK0 = (UInt32)(0x0000000fU);

	private static Dictionary<string, int> propertyLookup;

   #endregion

    #region constructors

    /// <summary>
    /// Initializes a new instance of the SysdebugCoreFileRepository class.
    /// </summary>
    public SysdebugCoreFileRepository() { }
    #endregion

	public SysdebugCoreFileRepository(ManagedObject pMo) {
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
	protected internal string ChildAction {
		get { return childAction; } 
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
	    /// A recommended default value is "2017-10-16T13:24:14.120+00:00". <br />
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
            WriteXml(w, "sysdebugCoreFileRepository",option);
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
        	w.WriteAttributeString("childAction", this.childAction);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("lcOwn", this.lcOwn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("modTs", this.modTs);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("monPolDn", this.monPolDn);
                if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                if (option == WriteXmlOption.All)
        	w.WriteAttributeString("status", this.status);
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
                case "childAction": 
				childAction = r.Value;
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
                case "rn": 
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
                case "status": 
				status = r.Value;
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

    public string MakePDn()
    {
        return string.Format("sys");
    }

        #endregion

        #region meta
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// This is SysdebugCoreFileRepository class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCoreFileRepository class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCoreFileRepository class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCoreFileRepository class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCoreFileRepository class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is SysdebugCoreFileRepository class meta. 
    /// It provides a lot of information about this class which can be used by clients. For example a GUI client can the meta property to identify a label of this class.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugCoreFileRepository", "sysdebugCoreFileRepository", "corefiles", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "SysdebugCore", "SysfileMutation"}, new string[] {"admin"}, new AciPropertyMeta[] {  DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta } );
		#endregion

}
}
