/*
 * Represents a read-only relation record for an IP address target and converts it between XML and
 * the ACI object tree. Unlike the naming class next to it, its rn is a fixed word and tDn is only
 * a plain read-only value. LoadFromXml reads attributes into fields, sends unknown ones to
 * xtraProperty, and recurses into child elements created by ClassFactory. WriteXml writes the
 * attributes for a full write and then the children. MarkDirty sets the mask that IsDirty checks
 * when only dirty objects are written.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using System.Xml;
	using System.Xml.XPath;
	using System.Text.RegularExpressions;
	using System.Web;

	// <summary>
	// An instance of this class represents managed object FvRtIpAddr in the ACI Object model tree.
	// </summary>
	public class FvRtIpAddr : ManagedObject
	{
	    #pragma warning disable 67
	    /***************************************************
	    * fields
	    ***************************************************/

	    private string childAction;
	    /// <summary>
	    /// These fields are exposed through getters only, so after construction only LoadFromXml
	    /// changes them.
	    /// </summary>
	    private string lcOwn;
	    private string modTs;
	    private string tCl;
	    private string tDn;
	    /// <summary>
	    /// Mask value set by MarkDirty; 15 has its lowest four bits set.
	    /// </summary>
	    private const uint FLD_MASK0 = 15u;

	    /***************************************************
	    * property accessor methods
	    ***************************************************/

	    // <summary>
	    // Accessor for property childAction.
	    // Provides hint on processing semantics for child component of this component.
	    // </summary>f
		protected internal string ChildAction
		{
		    get {
			return childAction;
			}
		}

	    // <summary>
	    // Accessor for property lcOwn.
	    // Specifies where the configuration is coming from: agent-controller(declarative policy),
	    // local-cluster, system-internal, user-RESTAPI or user-CLI.
	    // </summary>f
		public string LcOwn
		{
		    get {
			return lcOwn;
			}
		}

	    // <summary>
	    // Accessor for property modTs.
	    // Timestamp of when this object was modified from the configuration stream.
	    // </summary>f
		public string ModTs
		{
		    get {
			return modTs;
			}
		}

	    // <summary>
	    // Accessor for property tCl.
	    // Class identifier of the target.
	    // </summary>f
		public string TCl
		{
		    get {
			return tCl;
			}
		}

	    // <summary>
	    // Accessor for property tDn.
	    // Distinguished name of target object. Target objects are often present for relation
	    // management objects to specify the object to which this relation instance is connected
	    // to.
	    // </summary>f
		public string TDn
		{
		    get {
			return tDn;
			}
		}

		/// <summary>
		/// Replaces the inherited list with the single admin privilege, the same list passed to
		/// Meta.
		/// </summary>
		public new static string[] AccessPrivilege = new string[] {"admin"};

		/***************************************************
	    * property metadata
	    ***************************************************/

	    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	    /// <summary>
	    /// Only Status is read-write. Its pattern accepts at most three of created, modified and
	    /// deleted, separated by commas.
	    /// </summary>
	    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	    /// <summary>
	    /// Lists the target class names tCl may hold, including unspecified and defaultValue.
	    /// </summary>
	    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ipAddr", "ipv4Addr", "ipv6Addr", "unspecified"}, new string[] {"0-4294967295"});
	    /// <summary>
	    /// Here TDn is only read-only, not a naming property, because the rn in Meta contains no
	    /// placeholder.
	    /// </summary>
	    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	    /// <summary>
	    /// The rn template rtipAddr is fixed text, so every instance under one parent has the same
	    /// rn.
	    /// </summary>
	    public static readonly AciMoMeta Meta = new AciMoMeta("FvRtIpAddr", "fvRtIpAddr", "rtipAddr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {} , new string[] {"admin"}, new AciPropertyMeta[] { DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta }) ;

		/// <summary>
		/// Sets the whole mask at once, discarding any previous value.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

	    /***************************************************
	    * constructor
	    ***************************************************/

	    public FvRtIpAddr()
	    {
	    }

	    /// <summary>
	    /// Records pMo as the parent and then adds this object to pMo, so parent and child refer to
	    /// each other. A null pMo cannot complete this.
	    /// </summary>
	    public FvRtIpAddr(ManagedObject pMo) : this()
	    {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	    }

	    /// <summary>
	    /// Appends mo as a child without setting its parent.
	    /// </summary>
	    public void AddChild(ManagedObject mo)
	    {
		child.Add(mo);
	    }
		private static Dictionary<string,int> fieldNameToNumMap;
		void InitFieldNameDict() {
			FvRtIpAddr.fieldNameToNumMap = new Dictionary<string, int>{
		 			{"childAction", 0},
		 			{"dn", 1},
		 			{"lcOwn", 2},
		 			{"modTs", 3},
		 			{"rn", 4},
		 			{"status", 5},
		 			{"tCl", 6},
		 			{"tDn", 7},
			};
		}

	    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	    {
		WriteXml(w, "fvRtIpAddr", option);
	    }

	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	    {

		// A Dirty write of a clean object returns before any element is started.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
		  return;
		}

		

		w.WriteStartElement(localName);

		// Each attribute appears only for the All option; other options write the element and its
		// children alone.
		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("childAction", childAction);
		}

		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("dn", dn);
		}

		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("lcOwn", lcOwn);
		}

		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("modTs", modTs);
		}

		if (WriteXmlOption.All == option) {
		    // An empty rn is rebuilt from dn by removing everything up to the last slash outside
		    // square brackets. For example, uni/tn-a/rtipAddr gives rtipAddr. If dn has no slash,
		    // Replace leaves it whole.
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}

		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("status", status);
		}

		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("tCl", tCl);
		}

		if (WriteXmlOption.All == option) {
		    w.WriteAttributeString("tDn", tDn);
		}

		// Children are written inside this element with the same option before it is closed.
		childWriteXml(w, option);

		w.WriteEndElement();
	    }

	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	    {
		// Taken while the reader is still on the element; after MoveToNextAttribute the reader
		// reports on attributes instead.
		bool s0 = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) {
		    try {
			switch(r.Name) {
			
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
			
			case "rn":
			    // The dn fallback works only when the dn attribute was read before rn; otherwise
			    // the empty value is kept.
			    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			    break;
			
			case "status":
			    status = r.Value;
			    break;
			
			case "tCl":
			    tCl = r.Value;
			    break;
			
			case "tDn":
			    tDn = r.Value;
			    break;
			default:
			    // Unknown attributes are kept under their name with the first letter upper-cased.
			    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			    break;
			}
		    } catch {
			// If the switch throws, for example because Add finds the key already present, the
			// value is written by key instead.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    }
		}
		// An empty element has no content to read, so the method stops after its attributes.
		if (s0) {
		    return;
		}
		
		while(r.Read()) {
		    // The loop stops at the first end tag at this level and skips text and other
		    // non-element nodes.
		    if ((r.NodeType == XmlNodeType.EndElement)) {
			return;
		    }
		    if ((r.NodeType != XmlNodeType.Element)) {
			continue;
		    }
		    // Children are made by element name, listed before they load, and loaded with the same
		    // handle.
		    AciBase childobj = ClassFactory.CreateObject(r.Name);
		    child.Add(childobj);
		    childobj.LoadFromXml(r, Acihandle);
		}
	    }

	    /***************************************************
	    * utility methods
	    ***************************************************/

	    public string MakePDn()
	    {
		return string.Format("None");
	    }

	}
}
