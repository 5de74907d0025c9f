/*
 * Keeps one output-only managed object, named by the target dn held in tDn, and converts it to and
 * from XML. LoadFromXml copies the element's known attributes into the private fields and sends
 * any other attribute to xtraProperty. It then creates each nested element through ClassFactory
 * and loads it recursively as a child. WriteXml works the other way: it writes the attributes only
 * under WriteXmlOption.All and passes the children to childWriteXml. The static metas describe
 * each property and the class, MakeRn builds the relative name from tDn, and the constructors that
 * take a parent register the object with it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace Calranex.Aci {
    /// <summary>
    /// The fields have getters only, so outside code sets them through LoadFromXml or, for tDn,
    /// through the two-argument constructor.
    /// </summary>
    public class FvRtToRemoteRtdEpPInfoHolder : ManagedObject {
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        /// <summary>
        /// tDn is the naming property (TDnMeta uses AccessType.Naming) and is the only value MakeRn
        /// puts into the relative name.
        /// </summary>
        private string tDn;

        public FvRtToRemoteRtdEpPInfoHolder() {
        }

        /// <summary>
        /// Links the two objects in both directions: the parent pointer first, then an entry in the
        /// parent's collection. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public FvRtToRemoteRtdEpPInfoHolder(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent the same way as the one-argument constructor, so the parent
        /// already holds this object when tDn is assigned.
        /// </summary>
        public FvRtToRemoteRtdEpPInfoHolder(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        /// <summary>
        /// DnMeta, RnMeta and TDnMeta pass 0 and 256 where the other property metas pass nulls, and
        /// only ModTsMeta and StatusMeta supply a regex pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"}, new string[] {
            "0-4294967295"});

        /// <summary>
        /// The pattern takes year-month-day, a T, then hour:minute:second. A three-digit fraction
        /// and a +hh:mm offset are each optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never"}, new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295"});

        /// <summary>
        /// StatusMeta is the only ReadWrite property. Its pattern takes up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
            "defaultValue",
            "fvRemotePolHolder",
            "unspecified"}, new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295"});

        /// <summary>
        /// The rn template rttoRemoteRtdEpPInfoHolder-{[TDn]} matches what MakeRn produces, and the
        /// array lists all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToRemoteRtdEpPInfoHolder", "fvRtToRemoteRtdEpPInfoHolder", "rttoRemoteRtdEpPInfoHolder-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
            "admin"}, new AciPropertyMeta[] {
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta,
            TClMeta,
            TDnMeta});

        private const UInt32 FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns 15 (binary 1111, the four low bits) to dirtyMask0, which replaces any bits set
        /// earlier rather than adding to them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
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

        /// <summary>
        /// Adds mo to child without setting its parent, unlike the constructors. The cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fvRtToRemoteRtdEpPInfoHolder", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // return if no dirty value in option and this node is not dirty
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                    return;
            }
            // Every attribute below is written only for WriteXmlOption.All. With Dirty or any
            // other option the element is written bare, and only childWriteXml adds content to it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, the regex removes everything up to the last
                // slash that lies outside square brackets. For dn
                // p/q/rttoRemoteRtdEpPInfoHolder-[p/x] this gives
                // rttoRemoteRtdEpPInfoHolder-[p/x], because the bracketed slash is not counted. A
                // dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
            // Children are written inside this element, after its attributes and before the end
            // tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                // IsEmptyElement must be read before moving onto the attributes. On an attribute
                // node the reader reports false, and a self-closing element would then fall into
                // the child loop.
                bool empty = r.IsEmptyElement;
                this.SetHandle(Acihandle);
                while (r.MoveToNextAttribute()) {
                // If anything in the switch throws, the catch stores the value in xtraProperty by
                // indexer instead, keyed by Utils.FirstCharUpper of the attribute name.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    case "rn":
                        // this.dn is used as it stands at this point, so rn is rebuilt only if the
                        // dn attribute came before rn in the element. Otherwise an empty rn stays
                        // empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                }
                // A self-closing element has no children, so loading ends here with the reader
                // still on the last attribute.
                if (empty) {
                    return;
                }
                // Each nested element is created by ClassFactory from its tag name, added to
                // child, then loaded with the same handle. Its own load consumes its end tag, so
                // the first EndElement seen here closes this element. Text, whitespace and other
                // non-element nodes are skipped.
                while (r.Read()) {
                    if (r.NodeType.ToString() == "EndElement") {
                        break;
                    }
                    if (r.NodeType.ToString() != "Element") {
                        continue;
                    }
                    {
                        AciBase ac = ClassFactory.CreateObject(r.Name);
                        this.child.Add(ac);
                        ac.LoadFromXml(r, Acihandle);
                    }
                }
            }
            
            /// <summary>
            /// With tDn p/x this returns rttoRemoteRtdEpPInfoHolder-[p/x]. A null tDn formats as
            /// empty, giving rttoRemoteRtdEpPInfoHolder-[].
            /// </summary>
            public override string MakeRn() {
                return string.Format("rttoRemoteRtdEpPInfoHolder-[{0}]", this.tDn);
            }

            /// <summary>
            /// Returns the literal None whatever the object's state, since string.Format with no
            /// arguments leaves the text as it is.
            /// </summary>
            public string MakePDn() {
                return string.Format("None");
            }
        }
        }
