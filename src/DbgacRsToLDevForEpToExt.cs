/*
 * Models one managed object that is read from and written to an XML element named
 * dbgacRsToLDevForEpToExt, with string attributes only. Attributes it does not recognize are kept
 * in xtraProperty. LoadFromXml fills the fields from the reader's attributes, then builds child
 * objects through ClassFactory and loads them recursively. WriteXml gates every attribute on
 * WriteXmlOption.All, so any other option writes the element and its children with no attributes.
 * No property has a setter, and the constructor taking tDn assigns the field directly, so nothing
 * here sets a dirty bit for tDn. MakeRn derives the relative name from tDn.
 */
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System;

namespace Calranex.Aci {
    /// <summary>
    /// Exposes read-only properties only; values arrive through LoadFromXml or, for tDn, through
    /// the constructor.
    /// </summary>
    public class DbgacRsToLDevForEpToExt : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Four bits, 0x1 through 0x8. WriteXml in this class tests no individual bit of the mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public DbgacRsToLDevForEpToExt() {
        }

        /// <summary>
        /// pMo must not be null, because pMo.AddManagedObject dereferences it. The parent link is
        /// set before this object is added to the parent.
        /// </summary>
        public DbgacRsToLDevForEpToExt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public DbgacRsToLDevForEpToExt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Writes the field, not a property, so no dirty bit is set. MakeRn can use the value
            // straight away.
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets all four bits at once, replacing the previous mask. Whichever bits are set,
        /// WriteXml writes no attribute under Dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = DbgacRsToLDevForEpToExt.FLD_MASK0;
        }

        internal protected string ChildAction {
            get {
                return childAction;
            }
        }

        public string ForceResolve {
            get {
                return forceResolve;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        // To write XML elements for this and its child objects
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgacRsToLDevForEpToExt", option);
        }

        /// <summary>
        /// Under Dirty a clean object writes nothing. A dirty one writes a bare element containing
        /// whatever its children write.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,
          WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if(option == WriteXmlOption.All) {
                // An empty rn falls back to the part of dn after its last "/" outside brackets.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) &&
                  !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                  rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Runs after the attributes and before WriteEndElement, because XmlWriter cannot add
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first. Unless the element was empty, it then consumes child elements
        /// until this element's end tag, leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool relative_uri = r.IsEmptyElement;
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
                   case "forceResolve":
                      forceResolve = r.Value;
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
                   case "rType":
                      rType = r.Value;
                      break;
                   case "rn":
                      // Depends on dn appearing earlier in the attribute order. If dn is still
                      // null or empty here, an empty rn is stored as it is.
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                      r.Value;
                      break;
                   case "state":
                      state = r.Value;
                      break;
                   case "stateQual":
                      stateQual = r.Value;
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
                   case "tType":
                      tType = r.Value;
                      break;
               default:
                  // Any attribute without a case is kept under the key Utils.FirstCharUpper makes
                  // from its name.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
                    }
                }
                catch(Exception e) {
                    // With no numeric parsing in this class, this mainly covers Add failing. The
                    // indexer assignment then stores the raw value instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that follow this element.
            if(relative_uri) {
                return;
            }
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                
// ClassFactory chooses the type from the element name. The child is appended before it loads; its
// own LoadFromXml is expected to consume its subtree, so this loop resumes at the next sibling.
AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For tDn "uni/tn-a/lDevVip-fw" this gives "rstoLDevForEpToExt-[uni/tn-a/lDevVip-fw]".
            // A null tDn gives "rstoLDevForEpToExt-[]".
            return string.Format("rstoLDevForEpToExt-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the fixed text "None" regardless of dn or tDn.
            return string.Format("None");
        }


    /// <summary>
    /// Holds the same three privileges passed to Meta below, but as a separate array instance.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{ "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service",}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none",}, new string[]{"0-4294967295"});
	/// <summary>
	/// Status is the only ReadWrite property here. Its pattern accepts up to three comma-joined
	/// words from created, modified and deleted, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vnsALDev","vnsLDevVip",}, new string[]{"0-4294967295"});
	/// <summary>
	/// The only property marked Naming, matching the {[TDn]} slot in Meta's template and the
	/// bracketed value in MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name",}, new string[]{"0-4294967295"});

	/// <summary>
	/// Marked OutputOnly, and lists 13 property descriptors with no Uid entry, matching the fields
	/// this class declares.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToLDevForEpToExt", "dbgacRsToLDevForEpToExt", "rstoLDevForEpToExt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{"admin","tenant-connectivity-mgmt","tenant-connectivity-util",}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
	}
}
