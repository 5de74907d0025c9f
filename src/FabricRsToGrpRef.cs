/*
 * Models a read-only relation object named by its target DN, and moves it between XML and memory.
 * LoadFromXml copies known attributes into fields and keeps unknown ones in xtraProperty. When rn
 * is empty it fills rn from dn, then builds and loads each child element through ClassFactory.
 * WriteXml writes attributes only in All mode, so with any other option the element carries
 * children but no attributes, and a clean object in Dirty mode writes nothing. The static metadata
 * repeats the attribute names and gives the rn pattern that MakeRn rebuilds from tDn.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using ArrayList = System.Collections.ArrayList;

namespace Calranex.Aci {
    /// <summary>
    /// Every value field is a string with no setter, so only LoadFromXml or the tDn constructor can
    /// fill it; a field that is never loaded stays null.
    /// </summary>
    public class FabricRsToGrpRef : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// tDn is the naming value: MakeRn embeds it in the rn, and TDnMeta is the one descriptor
        /// marked Naming.
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// MarkDirty sets these four low bits of the inherited dirtyMask0 together; WriteXml in
        /// this class never tests a single bit, it only calls IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        public FabricRsToGrpRef() {
        }

        /// <summary>
        /// Both calls are needed to link the object into the tree in each direction. pMo must not
        /// be null, because AddManagedObject is called on it.
        /// </summary>
        public FabricRsToGrpRef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent as the one-argument constructor does, then stores the naming value;
        /// with tDn "x", MakeRn later gives "rstoGrpRef-[x]".
        /// </summary>
        public FabricRsToGrpRef(ManagedObject pMo,
            string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so the whole mask is replaced by the four bits whatever was set
        /// before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// Unlike the constructors this sets no parent link; the cast throws InvalidCastException
        /// for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// The element name is the same XML name that Meta gives for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsToGrpRef", option);
        }

        /// <summary>
        /// A clean object in Dirty mode returns before its children are visited, so none of them is
        /// written in that pass, even a dirty one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // An attribute whose field was never loaded is still null, and XmlWriter writes a null
            // value as an empty attribute rather than skipping it.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }

            if (option == WriteXmlOption.All) {
                // When rn is unset, the last DN segment is used instead. For example, dn
                // "a/b/rstoGrpRef-[x]" gives "rstoGrpRef-[x]". A slash inside the brackets does
                // not end the segment.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }

            // Children come after every attribute because XmlWriter accepts no attributes once
            // element content has begun; each child gets the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the matching end
        /// element, or on the start element itself when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute walk, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // If an assignment or the Add throws, the catch stores the raw value under the
                // same key by indexer, so one bad attribute does not stop the load.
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

                    // The dn used here is only what has been read so far: if dn comes after rn in
                    // the element, dn is still empty and an empty rn stays empty.
                    case "rn":
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                    // Unknown attributes are kept after a load, but this class's WriteXml does not
                    // write them back.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),
                            r.Value);
                        break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading on would take nodes that
            // belong to the next sibling.
            if (isEmptyElement) {
                return;
            }

            // This relies on each child's LoadFromXml stopping at its own end element, as this one
            // does, so the first EndElement seen here closes this object; text and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child is added before it loads, so it stays in the list even if its load
                // throws, and the exception is not caught here.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The brackets match the "rstoGrpRef-{[TDn]}" pattern in Meta; a null tDn gives
        /// "rstoGrpRef-[]", since String.Format writes null as empty.
        /// </summary>
        public override String MakeRn() {
            return String.Format("rstoGrpRef-[{0}]", tDn);
        }

        /// <summary>
        /// Always yields the literal text "None"; a format string with no placeholders comes back
        /// unchanged.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Each descriptor pairs a property name with the XML attribute name that WriteXml and
        /// LoadFromXml use, its value type and its access kind, and some also list allowed words or
        /// a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "false", "no", "true", "yes"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern takes a date, "T", an hour from 00 to 23, minutes, seconds, an optional
        /// three-digit fraction and an optional "+hh:mm" offset; "never" is listed as a named value
        /// beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "local", "mo", "service"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"default-target", "defaultValue", "mismatch-target", "none"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "fabricGroupRef", "unspecified"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access ties TDn to the {[TDn]} slot in Meta's rn pattern, which MakeRn fills.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] {
            },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"all", "defaultValue", "mo", "name"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly, with an empty class list and "admin" as the only privilege; the property
        /// array holds every descriptor above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsToGrpRef", "fabricRsToGrpRef", "rstoGrpRef-{[TDn]}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[] {
            },
            new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta,
        RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta,
        TDnMeta, TTypeMeta});
            /// <summary>
            /// Holds the same single privilege that Meta lists.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {"admin"};
    }
}
