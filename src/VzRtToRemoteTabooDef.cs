/*
 * Two classes with the same shape map one XML element each, vzRtToRemoteTabooDef and
 * vzRtToTabooDef, onto string fields that callers can only read. They differ only in element name,
 * rn prefix and the TCl value listed in their meta. LoadFromXml fills the fields from attributes
 * and builds child objects recursively through ClassFactory. WriteXml emits the same attributes
 * back and then writes the children. MakeRn builds the relative name from tDn, so tDn must be set,
 * by the two-argument constructor or by loading, before the name is meaningful.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml;
using System.ComponentModel;

using Calranex.Aci;

namespace Calranex.Aci {
    ///<summary>
    ///Mo doc not defined in model
    ///</summary>
    public class VzRtToRemoteTabooDef : ManagedObject {
        /// <summary>A 'CL.STR' type value for ChildAction. Default value: "none".<br/>
        /// </summary>
        private string childAction;
    
        /// <summary>A 'CL.STR' type value for LcOwn. <br/>
        /// </summary>
        private string lcOwn;
    
        /// <summary>A 'CL.STR' type value for ModTs. Default value: "now".<br/>
        /// </summary>
        private string modTs;
    
        /// <summary>A 'CL.STR' type value for TCl. <br/>
        /// </summary>
        private string tCl;
    
        /// <summary>A 'CL.STR' type naming value for TDn. <br/>
        /// </summary>
        private string tDn;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 in one
        /// assignment rather than flagging fields one at a time.
        /// </summary>
        const uint FLD_MASK0 = (uint)15;
    
        /// <summary>Information related to which access privileges are required for read and write operations on this object.</summary>
        public static string[] AccessPrivilege = {"admin"};
    
    	/// <summary>Property meta-information</summary>
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    	/// <summary>
    	/// Six lcOwn values are listed here; LoadFromXml stores whatever string the XML holds
    	/// without comparing it to this list.
    	/// </summary>
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    	/// <summary>
    	/// The pattern reads modTs as four-digit year, month 01–12, day, a literal T, hour 00–23,
    	/// minutes and seconds 00–59, then an optional three-digit fraction and an optional +hh:mm
    	/// offset.
    	/// </summary>
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    	/// <summary>
    	/// Status is the only ReadWrite property; its pattern allows up to three of created,
    	/// modified and deleted joined by commas, such as "created,modified", and also matches an
    	/// empty string because every part is optional.
    	/// </summary>
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvRemotePolHolder", "unspecified"}, new string[] { "0-4294967295" });
    	/// <summary>
    	/// TDn is the only Naming property; its value is what MakeRn places between the brackets.
    	/// </summary>
    	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    
    	/// <summary>
    	/// The rn pattern's {[TDn]} slot matches MakeRn's output; Dn, Rn and Status are listed
    	/// although their fields dn, rn and status come from ManagedObject, not from this class.
    	/// </summary>
    	public static readonly AciMoMeta Meta = new AciMoMeta("VzRtToRemoteTabooDef", "vzRtToRemoteTabooDef", "rtfvToRemoteTabooDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    
        private static Dictionary<string, int> propertyMap;
    
    	/// <summary>
    	/// Leaves every field null and sets no parent, so tDn must come from LoadFromXml before
    	/// MakeRn yields a named rn.
    	/// </summary>
    	public VzRtToRemoteTabooDef() {
    	}
    
        /// <summary>
        /// The parent is set first and then the object adds itself to the parent, linking both
        /// ways; tDn stays null, so MakeRn gives "rtfvToRemoteTabooDef-[]" until a load fills it.
        /// </summary>
        public VzRtToRemoteTabooDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
    	/// <summary>
    	/// tDn is assigned after registration; with tDn "uni/tn-a", MakeRn returns
    	/// "rtfvToRemoteTabooDef-[uni/tn-a]".
    	/// </summary>
    	public VzRtToRemoteTabooDef(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
    		this.tDn = tDn;
    	}
    
    	public override void MarkDirty() {
    		dirtyMask0 = FLD_MASK0;
    	}
    
    	/// <summary>A 'CL.STR' type value for ChildAction. Default value: "none".<br/>
        /// </summary>
    	protected internal string ChildAction { 
    		get {
    			return childAction;
    		}
    	}

    	/// <summary>A 'CL.STR' type value for LcOwn. <br/>
        /// </summary>
    	public string LcOwn { 
    		get {
    			return lcOwn;
    		}
    	}

    	/// <summary>A 'CL.STR' type value for ModTs. Default value: "now".<br/>
        /// </summary>
    	public string ModTs { 
    		get {
    			return modTs;
    		}
    	}

    	/// <summary>A 'CL.STR' type value for TCl. <br/>
        /// </summary>
    	public string TCl { 
    		get {
    			return tCl;
    		}
    	}

    	/// <summary>A 'CL.STR' type naming value for TDn. <br/>
        /// </summary>
    	public string TDn { 
    		get {
    			return tDn;
    		}
    	}
    
    
        /// <summary>
        /// Only appends to the child list; unlike the constructors it does not set the added
        /// object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
    
    
    	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    		WriteXml(w, "vzRtToRemoteTabooDef", option);
    	}
    
    	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    		// Under Dirty a clean object writes nothing, children included; a dirty one writes a
    		// bare element plus children, since every attribute below is written only under All.
    		if(option == WriteXmlOption.Dirty && !IsDirty()) return;
    
    		w.WriteStartElement(localName);
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("childAction", childAction);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("dn", dn);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("lcOwn", lcOwn);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("modTs", modTs);} 
    		// When rn is empty but dn is set, the regex strips dn up to its last slash outside
    		// square brackets, tracking depth with a balancing group:
    		// "uni/tn-a/rtfvToRemoteTabooDef-[uni/tn-a/b]" gives
    		// "rtfvToRemoteTabooDef-[uni/tn-a/b]", as slashes inside the brackets are at depth one
    		// and cannot end the match.
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("status", status);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("tCl", tCl);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("tDn", tDn);} 
    		// Children are written before the end tag, so the XML nesting follows the child list.
    		childWriteXml(w, option);
    		w.WriteEndElement();
    	}
    
    	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    		// Read before moving to attributes, because IsEmptyElement is false once the reader
    		// sits on an attribute node.
    		bool isEmpty = r.IsEmptyElement;
    		this.SetHandle(Acihandle);
    		while (r.MoveToNextAttribute()) {
    			try {switch (r.Name) {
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
                    	 // The derivation uses the dn read earlier in this same loop; if the rn
                    	 // attribute precedes dn, dn is still unset and the empty value is kept.
                    	 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
    					 // Any attribute not named above is kept in xtraProperty under the name
    					 // returned by Utils.FirstCharUpper.
    					 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    					 break;
    				}
    			} catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
    		}
    
    		// A self-closing element has no content and no end tag, so reading on would consume
    		// the following sibling's nodes.
    		if (isEmpty) return;

    		// read sub nodes & attributes
    		while (r.Read()) {
    			// As in this class, each child's LoadFromXml returns at its own end tag, so the
    			// end element seen here closes this element.
    			if (r.NodeType == XmlNodeType.EndElement) {
    				return;
    			} else if (r.NodeType != XmlNodeType.Element) {
    			} else {
    				// The element name selects the class to create; the child joins the list
    				// before loading and gets the same handle.
    				AciBase subMo = ClassFactory.CreateObject(r.Name );
                    child.Add(subMo);
                    subMo.LoadFromXml(r, Acihandle);
    			}
    		}
    	}
    
    
    	public override string MakeRn() {
    		return String.Format("rtfvToRemoteTabooDef-[{0}]", tDn);
    	}
    
    	public string MakePDn() {
    		// Returns the literal "None" whatever tDn or the parent holds.
    		return string.Format ("None");
    	} 
    
    }
}

namespace Calranex.Aci {
    ///<summary>
    ///Mo doc not defined in model
    ///</summary>
    public class VzRtToTabooDef : ManagedObject {
        /// <summary>A 'CL.STR' type value for ChildAction. Default value: "none".<br/>
        /// </summary>
        private string childAction;
    
        /// <summary>A 'CL.STR' type value for LcOwn. <br/>
        /// </summary>
        private string lcOwn;
    
        /// <summary>A 'CL.STR' type value for ModTs. Default value: "now".<br/>
        /// </summary>
        private string modTs;
    
        /// <summary>A 'CL.STR' type value for TCl. <br/>
        /// </summary>
        private string tCl;
    
        /// <summary>A 'CL.STR' type naming value for TDn. <br/>
        /// </summary>
        private string tDn;
        /// <summary>
        /// Same four-bit mask as the remote variant, so MarkDirty flags the same bits.
        /// </summary>
        const uint FLD_MASK0 = (uint)15;
    
        /// <summary>Information related to which access privileges are required for read and write operations on this object.</summary>
        public static string[] AccessPrivilege = {"admin"};
    
    	/// <summary>Property meta-information</summary>
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    	/// <summary>
    	/// Lists fvProtEPg where the remote variant lists fvRemotePolHolder.
    	/// </summary>
    	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvProtEPg", "unspecified"}, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    
    	/// <summary>
    	/// Element name vzRtToTabooDef and prefix rtfvToTabooDef are, with the TCl list, all that
    	/// sets this class apart from VzRtToRemoteTabooDef.
    	/// </summary>
    	public static readonly AciMoMeta Meta = new AciMoMeta("VzRtToTabooDef", "vzRtToTabooDef", "rtfvToTabooDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    
        private static Dictionary<string, int> propertyMap;
    
    	/// <summary>
    	/// No parent and null fields; ClassFactory-style creation relies on LoadFromXml to fill
    	/// them.
    	/// </summary>
    	public VzRtToTabooDef() {
    	}
    
        public VzRtToTabooDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
    	/// <summary>
    	/// The object is already in the parent's list when tDn is set, so no code in between sees
    	/// it with a name.
    	/// </summary>
    	public VzRtToTabooDef(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
    		this.tDn = tDn;
    	}
    
    	/// <summary>
    	/// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits set earlier are
    	/// cleared.
    	/// </summary>
    	public override void MarkDirty() {
    		dirtyMask0 = FLD_MASK0;
    	}
    
    	/// <summary>A 'CL.STR' type value for ChildAction. Default value: "none".<br/>
        /// </summary>
    	protected internal string ChildAction { 
    		get {
    			return childAction;
    		}
    	}

    	/// <summary>A 'CL.STR' type value for LcOwn. <br/>
        /// </summary>
    	public string LcOwn { 
    		get {
    			return lcOwn;
    		}
    	}

    	/// <summary>A 'CL.STR' type value for ModTs. Default value: "now".<br/>
        /// </summary>
    	public string ModTs { 
    		get {
    			return modTs;
    		}
    	}

    	/// <summary>A 'CL.STR' type value for TCl. <br/>
        /// </summary>
    	public string TCl { 
    		get {
    			return tCl;
    		}
    	}

    	/// <summary>A 'CL.STR' type naming value for TDn. <br/>
        /// </summary>
    	public string TDn { 
    		get {
    			return tDn;
    		}
    	}
    
    
        /// <summary>
        /// The list receives the object as given; duplicates are not checked here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
    
    
    	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    		WriteXml(w, "vzRtToTabooDef", option);
    	}
    
    	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    		// Options other than All or Dirty skip the early return yet write no attributes,
    		// giving a bare element with children.
    		if(option == WriteXmlOption.Dirty && !IsDirty()) return;
    
    		w.WriteStartElement(localName);
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("childAction", childAction);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("dn", dn);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("lcOwn", lcOwn);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("modTs", modTs);} 
    		// Derived-rn example for this class: dn "uni/tn-x/rtfvToTabooDef-[uni/tn-x/p]" is cut
    		// after "tn-x/", leaving "rtfvToTabooDef-[uni/tn-x/p]".
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("status", status);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("tCl", tCl);} 
    		if(option == WriteXmlOption.All) { 	w.WriteAttributeString("tDn", tDn);} 
    		// Children are written with the same option, so under Dirty each child decides for
    		// itself whether to appear.
    		childWriteXml(w, option);
    		w.WriteEndElement();
    	}
    
    	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    		// The handle is set even when null is passed, replacing any handle held before.
    		bool isEmpty = r.IsEmptyElement;
    		this.SetHandle(Acihandle);
    		while (r.MoveToNextAttribute()) {
    			// An exception from a branch is caught per attribute, so one failing attribute
    			// does not stop the rest from loading.
    			try {switch (r.Name) {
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
                    	 // An rn attribute that is present but empty is treated like a missing one
                    	 // and derived from dn when possible.
                    	 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
    					 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    					 break;
    				}
    			} catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
    		}
    
    		// Returning here leaves the reader on the last attribute, not on the element node.
    		if (isEmpty) return;

    		// read sub nodes & attributes
    		while (r.Read()) {
    			// Text, whitespace and comment nodes fall through the empty branch and are
    			// ignored.
    			if (r.NodeType == XmlNodeType.EndElement) {
    				return;
    			} else if (r.NodeType != XmlNodeType.Element) {
    			} else {
    				// Whatever class ClassFactory returns for the element name decides how that
    				// subtree is parsed.
    				AciBase subMo = ClassFactory.CreateObject(r.Name );
                    child.Add(subMo);
                    subMo.LoadFromXml(r, Acihandle);
    			}
    		}
    	}
    
    
    	public override string MakeRn() {
    		// String.Format renders a null tDn as empty, giving "rtfvToTabooDef-[]"; tDn
    		// "uni/tn-x/p" gives "rtfvToTabooDef-[uni/tn-x/p]".
    		return String.Format("rtfvToTabooDef-[{0}]", tDn);
    	}
    
    	public string MakePDn() {
    		// The parent dn is not derived from tDn or dn; the result is the same literal for
    		// every instance.
    		return string.Format ("None");
    	} 
    
    }
}
