/*
 * Models one managed object that is read from and written to an XML element named
 * dbgacRsToEpgForEpgToEpg. It holds string attributes plus a ushort uid, and keeps any attribute
 * it does not recognize in xtraProperty. LoadFromXml fills the fields from the reader's
 * attributes, then builds child objects through ClassFactory and loads them recursively. WriteXml
 * emits the attributes back, with the children nested inside the element. An inherited bitmask,
 * dirtyMask0, decides which attributes a Dirty write includes: MarkDirty sets every bit, and the
 * TDn setter sets only the tDn bit. MakeRn derives the relative name from tDn, matching the naming
 * template in the static Meta.
 */
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System;

namespace Calranex.Aci {
    /// <summary>
    /// Only tDn can be set from outside; every other property here is read-only and gets its value
    /// from LoadFromXml.
    /// </summary>
    public class DbgacRsToEpgForEpgToEpg : ManagedObject {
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
        /// Parsed with XmlConvert.ToUInt16, so text that is not a number from 0 to 65535 fails to
        /// load into this field and is kept in xtraProperty instead (see LoadFromXml).
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bit for tDn. The lower bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the
        /// extra properties in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// All five dirty bits, 0x1 through 0x10 ORed together, used by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;

        public DbgacRsToEpgForEpgToEpg() {
        }

        /// <summary>
        /// pMo must not be null, because pMo.AddManagedObject dereferences it. The parent link is
        /// set before this object is added to the parent.
        /// </summary>
        public DbgacRsToEpgForEpgToEpg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public DbgacRsToEpgForEpgToEpg(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Replaces the whole mask rather than OR-ing into it, so dn, rn, status, the extra
        /// properties and tDn are all written on the next Dirty write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = DbgacRsToEpgForEpgToEpg.FLD_MASK0;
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
            // OR-ing keeps any bits already set, and the tDn bit is set even when the new value
            // equals the old one.
            set {
                dirtyMask0 |= DbgacRsToEpgForEpgToEpg.FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        // To write XML elements for this and its child objects
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgacRsToEpgForEpgToEpg", option);
        }

        /// <summary>
        /// Under All every attribute is written. Under Dirty only dn, rn, status, tDn and the extra
        /// properties can appear, each only when its mask bit is set. Any other option writes those
        /// five groups unconditionally and skips the rest.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,
          WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty a clean object writes nothing at all, not even its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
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
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // When rn is empty but dn is set, the last dn segment stands in: dn
                // "a/b/rstoEpgForEpgToEpg-[x]" gives "rstoEpgForEpgToEpg-[x]". A "/" inside the
                // brackets stays part of the segment.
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
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // An extra property named Uid takes precedence over the field. For example, uid
            // "70000" overflows ushort on load and is kept as xtraProperty["Uid"]. This branch is
            // then skipped, and the loop below writes the raw text instead.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // All extra properties share the single 0x8 bit, so under Dirty either every one
                // of them is written or none is.
                foreach(string prop in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Runs after every attribute and before WriteEndElement, because XmlWriter cannot add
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
                   case "uid":
                      // XmlConvert.ToUInt16 throws on text such as "abc" or "70000"; the catch
                      // below then keeps the raw text.
                      uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
               default:
                  // Any attribute without a case is kept under the key Utils.FirstCharUpper makes
                  // from its name, so WriteXml can emit it again.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
                    }
                }
                catch(Exception e) {
                    // Reached when a case throws, such as the uid parse, or when Add fails. The
                    // indexer assignment stores the raw value under the same key instead of
                    // aborting the load.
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
            // For tDn "uni/tn-a/ap-b/epg-c" this gives "rstoEpgForEpgToEpg-[uni/tn-a/ap-b/epg-c]".
            // A null tDn formats as empty brackets.
            return string.Format("rstoEpgForEpgToEpg-[{0}]", tDn);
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
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fvAEPg","unspecified",}, new string[]{"0-4294967295"});
	/// <summary>
	/// The only property marked Naming, matching the {[TDn]} slot in Meta's template and the
	/// bracketed value in MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name",}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// Ties together the class and XML names, the rn template, three related class names, the
	/// privileges and the 14 property descriptors, including Uid.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToEpgForEpgToEpg", "dbgacRsToEpgForEpgToEpg", "rstoEpgForEpgToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{"admin","tenant-connectivity-mgmt","tenant-connectivity-util",}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
	}
}
