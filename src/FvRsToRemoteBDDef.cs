/*
 * Models one relation object in an in-memory tree that is read from and written to XML. Static
 * metadata describes each attribute's XML name, access kind, length range and listed values.
 * Private string fields hold the values, and read-only properties expose them. LoadFromXml fills
 * the fields from a reader's attributes, then builds a child object for each nested element
 * through ClassFactory; WriteXml emits the same attributes and recurses into the children. Because
 * there are no setters, values arrive only through LoadFromXml or the constructor that takes tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRsToRemoteBDDef : ManagedObject {
        /// <summary>
        /// Holds the same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name. dn, rn and tDn
        /// carry a 0 to 256 length range, and the first string array lists the values the attribute
        /// may take.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-dayThh:mm:ss, with an optional three-digit fraction and
        /// an optional +hh:mm offset; "never" is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvBDDef", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// TDn is the only Naming property, which is why both the naming template and MakeRn are
        /// built from it alone.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// The naming template has the same shape MakeRn produces. The array lists all twelve
        /// property metas, including dn, rn and status, whose fields are not declared in this
        /// class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteBDDef", "fvRsToRemoteBDDef", "rstoRemoteBDDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvCons"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

        /// <summary>
        /// These are the backing fields for the attributes in the metadata. dn, rn and status are
        /// used here without being declared, so they come from the base class.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        public FvRsToRemoteBDDef() {
        }

        /// <summary>
        /// Sets this object's parent first and then registers the object with that parent. pMo is
        /// dereferenced, so it must not be null.
        /// </summary>
        public FvRsToRemoteBDDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Does what the one-argument constructor does, then stores tDn, the only value MakeRn
        /// reads.
        /// </summary>
        public FvRsToRemoteBDDef(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to the current value.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TDn { get { return this.tDn; } }

        public string TType { get { return this.tType; } }


        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the constructors
        /// that take a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsToRemoteBDDef", option);
        }

        /// <summary>
        /// Under Dirty, an object that is not dirty writes nothing, not even its children. In every
        /// other case the element is written, but attributes appear only under All, because each
        /// attribute line tests for All. Children receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction",this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn",this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve",this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn",this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs",this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType",this.rType);
            // With no rn, the last path segment of dn is used: "uni/a/rstoRemoteBDDef-[x]" gives
            // "rstoRemoteBDDef-[x]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state",this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual",this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status",this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl",this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn",this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType",this.tType);
            // Children are written before WriteEndElement so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is saved before moving onto the attributes, because the reader
            // reports false while it sits on an attribute. The saved value later decides whether
            // child elements are read.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Attributes are handled in document order, so the rn fallback below works only when
            // dn came earlier; an empty rn seen before dn stays empty.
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
                        // The balancing groups push on "[" and pop on "]", and the conditional
                        // rejects a slash while any bracket is open. The greedy match therefore
                        // strips everything through the last slash outside brackets. A dn with no
                        // such slash is left unchanged.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tType":
                        this.tType = r.Value;
                    break;
                    default:
                        // Unrecognised attributes are kept in xtraProperty under the name as
                        // changed by Utils.FirstCharUpper.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
                } catch {
                    // If any assignment above throws, the value is stored under the same key
                    // through the indexer instead, so the attribute is still kept and the loop
                    // continues.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmptyElement) return;

            // Each child element is created by its name, added, then loaded. Its own LoadFromXml
            // reads through its end tag, so the next EndElement seen here closes this element.
            // Text, whitespace and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets: tDn "uni/tn-t1/BD-b1" gives "rstoRemoteBDDef-[uni/tn-t1/BD-b1]".
        /// Since string.Format prints null as empty, a missing tDn gives "rstoRemoteBDDef-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoRemoteBDDef-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the same fixed string whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("remotepolholder");
        }
    }
}
