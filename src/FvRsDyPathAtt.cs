/*
 * Represents one fvRsDyPathAtt object that is named by its target dn. MakeRn builds
 * rsdyPathAtt-[tDn], and Meta marks TDn as the Naming property with the matching rn pattern.
 * LoadFromXml copies known attributes into private string fields, sends the rest to xtraProperty,
 * and builds nested children through ClassFactory until this element's end tag. WriteXml writes
 * the element back, with attributes only under WriteXmlOption.All and nothing at all for a clean
 * object under Dirty. The static metadata fields describe each attribute's type, access kind and
 * allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Every field, including tSKey, is a string copied unchanged from XML, so loading involves no
/// numeric parse. dn, rn, status, child, xtraProperty and dirtyMask0 come from the base class.
/// </summary>
public class FvRsDyPathAtt :  ManagedObject {

        #region Constructors 

        /// <summary>
        /// Read and written as the childAction attribute, but it has no entry in Meta's property
        /// list.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// The naming value. It is set by the three-argument constructor or by LoadFromXml, and
        /// MakeRn places it inside square brackets.
        /// </summary>
        private string tDn;
        /// <summary>
        /// Kept as text and written back without conversion. TSKeyMeta accordingly types it as
        /// String.
        /// </summary>
        private string tSKey;
        private string tType;
        
        /// <summary>
        /// 15u is binary 1111, so MarkDirty sets the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        

        /// <summary>
        /// Leaves every field null, including tDn, so MakeRn would give rsdyPathAtt-[] until a
        /// value is loaded.
        /// </summary>
        public FvRsDyPathAtt() {
        }
        
        /// <summary>
        /// Sets the parent link, then registers with pMo. A null pMo fails with a
        /// NullReferenceException at AddManagedObject.
        /// </summary>
        public FvRsDyPathAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is assigned only after AddManagedObject returns, so anything that call reads from
        /// this object still sees tDn as null.
        /// </summary>
        public FvRsDyPathAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Assigns rather than ORs, so bits set earlier in dirtyMask0 are replaced by FLD_MASK0.
        /// WriteXml's Dirty option checks IsDirty first.
        /// </summary>
        public  override void MarkDirty()            {            
            dirtyMask0 = FLD_MASK0;
        }

        #endregion
        #region ManagedObject implementation

        /// <summary>
        /// Because it is protected internal, only subclasses and code in the same assembly can read
        /// the childAction value.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        /// </para>
        /// <para>Values: </para>
        /// defaultValue, implicit, local, policy, replica, resolveOnBehalf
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
        /// </para>
        /// <para>Values: </para>
        /// local, mo, service
        public string RType {
            get {
                return rType;
            }
        }
        /// </para>
        /// <para>Values: </para>
        /// formed, invalid-target, missing-target, unformed
        public string State {
            get {
                return state;
            }
        }
        /// </para>
        /// <para>Values: </para>
        /// default-target, mismatch-target, none
        public string StateQual {
            get {
                return stateQual;
            }
        }
        /// </para>
        /// <para>Values: </para>
        /// nwPathEp, unspecified
        public string TCl {
            get {
                return tCl;
            }
        }
        /// <summary>
        /// Exposed read-only, even though TDnMeta marks it Naming. It changes only through the
        /// constructor or LoadFromXml.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }
        public string TSKey {
            get {
                return tSKey;
            }
        }
        /// </para>
        /// <para>Values: </para>
        /// all, mo, name
        public string TType {
            get {
                return tType;
            }
        }
        
        /// <summary>
        /// Appends mo to child without calling SetParentManagedObject on it, unlike the
        /// constructors. WriteXml writes whatever child holds through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Supplies fvRsDyPathAtt as the element name and hands off to the overload below.
        /// </summary>
        public    override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsDyPathAtt", option);
        }
        
        // Write attributes of Element
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning before childWriteXml means a clean object under Dirty writes neither
            // itself nor its children.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by WriteXmlOption.All, so a dirty object under Dirty
            // yields only the start tag, its children and the end tag.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All) {
                // With rn empty and dn set, the regex removes everything up to the last '/'
                // outside square brackets. For example, dn p/rsdyPathAtt-[q/r] gives
                // rsdyPathAtt-[q/r], so a target dn inside the brackets survives whole. The
                // derived text is written but not stored.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                // Written as the stored string with no formatting step.
                w.WriteAttributeString("tSKey", tSKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Children follow the attributes, because an XmlWriter cannot add attributes once
            // content has started. The option is passed down to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read while the reader is still on the element node, since after MoveToNextAttribute
            // the reader is on an attribute instead.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // The fallback uses dn as loaded so far, so an empty rn attribute that
                        // precedes dn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tSKey":
                        // Stored as raw text, so any value is accepted here and none reaches the
                        // catch.
                        this.tSKey = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;

                    default:
                        // Any attribute not listed above is added under the key
                        // Utils.FirstCharUpper returns for its name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch(Exception e) {
                  // Any exception in the switch lands here. The indexer stores the raw value under
                  // the same key, replacing an earlier entry, and the loop moves on to the next
                  // attribute.
                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so further reads would consume the parent's
            // nodes.
            if (isEmpty) {
                return;
            }
            // The first EndElement met is this element's own, provided each child's LoadFromXml
            // consumes its subtree up to its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Non-element nodes such as text, whitespace and comments are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class. The object joins child before loading its
                // own attributes and subtree with the same handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        
        // Method MakeRn
        public override string MakeRn() {
            // Builds the name from tDn alone, with no escaping. tDn a/b gives rsdyPathAtt-[a/b],
            // which the bracket-aware regex keeps whole when rn is derived from dn. A null tDn
            // formats as rsdyPathAtt-[].
            return String.Format("rsdyPathAtt-[{0}]", tDn);
        }
        
        // Method MakePDn
        public string MakePDn() {
            // Returns the literal text None and reads no fields.
            return String.Format("None");
        }
        #endregion
        /// <summary>
        /// Holds the single privilege admin, the same value listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each AciPropertyMeta gets the property name, the XML attribute name, the .NET type, a
        /// version, the access kind, two further values (0 and 256 here, null in most entries), an
        /// optional pattern, the allowed values and a range.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta(
                "Dn", "dn",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                null,
                new string[] {  },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta =  new AciPropertyMeta(
                "ForceResolve", "forceResolve",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "defaultValue", "false", "no", "true", "yes" },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta(
                "LcOwn", "lcOwn",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts yyyy-MM-ddTHH:mm:ss, with an optional three-digit fraction and an
        /// optional +hh:mm offset. defaultValue and never are extra allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta(
                "ModTs", "modTs",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
                new string[] { "defaultValue", "never" },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta =  new AciPropertyMeta(
                "RType", "rType",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "defaultValue", "local", "mo", "service" },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta(
                "Rn", "rn",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                null,
                new string[] {  },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta =  new AciPropertyMeta(
                "State", "state",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta =  new AciPropertyMeta(
                "StateQual", "stateQual",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
                new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, for
        /// example created,deleted, and it also matches an empty string. Status is the only
        /// ReadWrite entry here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta(
                "Status", "status",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                new string[] {  },
                new string[] { "0-4294967295" } );
        /// <summary>
        /// The allowed values for tCl here are nwPathEp and unspecified, plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta =  new AciPropertyMeta(
                "TCl", "tCl",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "defaultValue", "nwPathEp", "unspecified" },
                new string[] { "0-4294967295" } );
        /// <summary>
        /// The Naming access kind ties tDn to the {[TDn]} part of Meta's rn pattern and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta =  new AciPropertyMeta(
                "TDn", "tDn",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming, 0, 256, 
                null,
                new string[] {  },
                new string[] { "0-4294967295" } );
        /// <summary>
        /// Typed String with the same 0 and 256 values as Dn and Rn, matching how tSKey is kept as
        /// text.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta =  new AciPropertyMeta(
                "TSKey", "tSKey",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                null,
                new string[] {  },
                new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TTypeMeta =  new AciPropertyMeta(
                "TType", "tType",  
                typeof(String), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null,
                new string[] { "all", "defaultValue", "mo", "name" },
                new string[] { "0-4294967295" } );
        /// <summary>
        /// The rn pattern rsdyPathAtt-{[TDn]} has the same shape MakeRn produces. The array holds
        /// all 13 property entries, which excludes childAction.
        /// </summary>
        public static readonly AciMoMeta Meta =  new AciMoMeta(
                "FvRsDyPathAtt", "fvRsDyPathAtt", "rsdyPathAtt-{[TDn]}", _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly, 
                new string[] {  },
                new string[] { "admin" },
                new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta});
    }
}
