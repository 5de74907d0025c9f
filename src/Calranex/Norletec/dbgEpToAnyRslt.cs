/*
 * Holds one output record made of unsigned packet counters, byte-sized percentages, two timestamp
 * strings, a few descriptive strings and two naming keys, and converts it to and from an XML
 * element named dbgEpToAnyRslt. The static AciPropertyMeta fields describe each XML attribute, and
 * Meta gathers them with the relative-name template and the allowed privileges. LoadFromXml fills
 * the private fields from the attributes, then builds child objects through ClassFactory until it
 * reaches the closing tag. WriteXml writes the same attributes in the same alphabetical order,
 * followed by the children. It also uses the inherited dn, rn, status, child and xtraProperty
 * members, and when rn is empty it is taken from dn, so dn must already be set.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

namespace Calranex.Norletec {
    /// <summary>
    /// Every public property is get-only, so a caller cannot assign these values; they come from
    /// LoadFromXml, or from the constructor for src.
    /// </summary>
    public class DbgEpToAnyRslt : ManagedObject {
        /// <summary>
        /// Counters are ulong and percentages are byte, so an attribute such as percentDropP="300"
        /// fails XmlConvert.ToByte and is diverted to xtraProperty instead of being stored here.
        /// </summary>
        private string childAction;
        private ulong dropP;
        private ulong exssP;
        private string filtEnt;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private byte percentDropP;
        private byte percentExssP;
        private byte percentTotDropP;
        private byte percentTotExssP;
        private ulong rxP;
        private uint seqNo;
        private string src;
        private string suspect;
        private ulong totDropP;
        private ulong totExssP;
        private ulong totRxP;
        private ulong totTxP;
        private string ts;
        private ulong txP;

        /// <summary>
        /// Lists the same three roles that are passed to Meta, but this array is public, static and
        /// not readonly.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        // Property definitions
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// Each entry gives the property name, its XML attribute name, its CLR type, a version tag
        /// and an access kind, followed by optional limits, an optional regex pattern, named
        /// constants and a numeric range string.
        /// </summary>
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// A naming value must be 1 to 16 characters drawn from letters, digits, hyphen, dot, colon
        /// and underscore; for example "f-1.a" passes and an empty string does not.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// The pattern accepts a timestamp such as 2000-01-31T23:59:59.123+05:30; the milliseconds
        /// and the offset are both optional, and the named constants "defaultValue" and "never" are
        /// also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// This is the only ReadWrite entry besides Status, yet the SeqNo property below exposes
        /// just a getter.
        /// </summary>
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// Src is a naming property alongside FiltEnt, and together the two build the relative name
        /// in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// The pattern allows up to three of created, modified or deleted separated by commas, so
        /// "created,modified" matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// Suspect is stored as a plain string, and these named constants are the only listed
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named constants.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The template "epToAnyRslt-{[Src]}-e-{filtEnt}" matches the string MakeRn produces. The
        /// property array lists attributes in the same alphabetical order that WriteXml emits them.
        /// Dn, Rn and Status appear here although their fields are inherited.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpToAnyRslt", "dbgEpToAnyRslt", "epToAnyRslt-{[Src]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst"  }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { DnMeta, DropPMeta, ExssPMeta, FiltEntMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RxPMeta, SeqNoMeta, SrcMeta, StatusMeta, SuspectMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta });

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml, and written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Each getter returns the last value LoadFromXml parsed, or the type default (0 or null)
        /// if that attribute was missing or failed to convert.
        /// </summary>
        public ulong DropP { get { return this.dropP; } } // ReadOnly Property

        public ulong ExssP { get { return this.exssP; } } // ReadOnly Property

        public string FiltEnt { get { return this.filtEnt; } } // Naming Property

        public string LcOwn { get { return this.lcOwn; } } // ReadOnly Property

        public string ModTs { get { return this.modTs; } } // ReadOnly Property

        public string MonPolDn { get { return this.monPolDn; } } // ReadOnly Property

        public byte PercentDropP { get { return this.percentDropP; } } // ReadOnly Property

        public byte PercentExssP { get { return this.percentExssP; } } // ReadOnly Property

        public byte PercentTotDropP { get { return this.percentTotDropP; } } // ReadOnly Property

        public byte PercentTotExssP { get { return this.percentTotExssP; } } // ReadOnly Property

        public ulong RxP { get { return this.rxP; } } // ReadOnly Property

        /// <summary>
        /// Marked ReadWrite in the trailing comment and in SeqNoMeta, but there is no setter here,
        /// so it changes only through LoadFromXml.
        /// </summary>
        public uint SeqNo { get { return this.seqNo; } } // ReadWrite Property

        public string Src { get { return this.src; } } // Naming Property

        public string Suspect { get { return this.suspect; } } // ReadOnly Property

        public ulong TotDropP { get { return this.totDropP; } } // ReadOnly Property

        public ulong TotExssP { get { return this.totExssP; } } // ReadOnly Property

        public ulong TotRxP { get { return this.totRxP; } } // ReadOnly Property

        public ulong TotTxP { get { return this.totTxP; } } // ReadOnly Property

        public string Ts { get { return this.ts; } } // ReadOnly Property

        public ulong TxP { get { return this.txP; } } // ReadOnly Property

        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, which sets the four low bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        private static System.Collections.Generic.Dictionary<String, int> propertyIndex;

        public DbgEpToAnyRslt() { }

        /// <summary>
        /// Links this object to its parent and registers it in the parent's collection; the parent
        /// must be non-null, because AddManagedObject is called on it.
        /// </summary>
        public DbgEpToAnyRslt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking as the one-argument constructor, and it also sets src; filtEnt stays null,
        /// so MakeRn gives "epToAnyRslt-[x]-e-" until filtEnt is loaded.
        /// </summary>
        public DbgEpToAnyRslt(ManagedObject pMo, string src) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.src = src;
        }

        /// <summary>
        /// Overwrites rather than ORs, so all four mask bits are set whatever their earlier state.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase; nothing is added in that
        /// case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the element name that matches the XML name in Meta, so output from this overload
        /// can be read back by LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "dbgEpToAnyRslt", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty a clean object writes nothing at all. A dirty object writes an
        /// element with no attributes, because every attribute below is guarded by
        /// WriteXmlOption.All, and then its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Only WriteXmlOption.All emits attributes. Any other option value still writes the
            // element and its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString(this.dropP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("exssP", System.Xml.XmlConvert.ToString(this.exssP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("filtEnt", this.filtEnt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentDropP", System.Xml.XmlConvert.ToString(this.percentDropP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentExssP", System.Xml.XmlConvert.ToString(this.percentExssP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentTotDropP", System.Xml.XmlConvert.ToString(this.percentTotDropP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentTotExssP", System.Xml.XmlConvert.ToString(this.percentTotExssP));
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by stripping dn up to its last "/"
                // outside square brackets. For example, "a/b/epToAnyRslt-[x/y]-e-1" becomes
                // "epToAnyRslt-[x/y]-e-1". The balancing group d counts open brackets, (?(d)(?!))
                // rejects a slash while a bracket is still open, and greedy backtracking settles
                // on the last slash at depth zero.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxP", System.Xml.XmlConvert.ToString(this.rxP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString(this.seqNo));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("src", this.src);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suspect", this.suspect);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totDropP", System.Xml.XmlConvert.ToString(this.totDropP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totExssP", System.Xml.XmlConvert.ToString(this.totExssP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totRxP", System.Xml.XmlConvert.ToString(this.totRxP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totTxP", System.Xml.XmlConvert.ToString(this.totTxP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txP", System.Xml.XmlConvert.ToString(this.txP));
            }
            // Children are written inside this element, after all attributes, because attributes
            // cannot follow child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element; it consumes
        /// attributes, then child elements, up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool elemEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, so a later duplicate overwrites an earlier
            // one, and the rn fallback sees dn only if dn came first.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropP":
                            this.dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "exssP":
                            this.exssP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "filtEnt":
                            this.filtEnt = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        // XmlConvert.ToByte throws for values outside 0 to 255 or for non-numeric
                        // text, and the catch below then keeps the raw text.
                        case "percentDropP":
                            this.percentDropP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentExssP":
                            this.percentExssP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotDropP":
                            this.percentTotDropP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotExssP":
                            this.percentTotExssP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        // Uses the same dn-stripping regex as WriteXml. If rn is empty and dn has
                        // not been read yet, rn stays empty, because the condition tests the
                        // current dn.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "rxP":
                            this.rxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "seqNo":
                            this.seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "src":
                            this.src = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suspect":
                            this.suspect = r.Value;
                            break;
                        case "totDropP":
                            this.totDropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totExssP":
                            this.totExssP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totRxP":
                            this.totRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totTxP":
                            this.totTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        case "txP":
                            this.txP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        // Unknown attributes are kept under their name with a capitalised first
                        // letter, so "fooBar" becomes "FooBar".
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the switch, such as a failed numeric conversion, ends
                    // here. The raw string is stored by indexer, so the key is added or replaced,
                    // and the field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if (elemEmpty) {
                return;
            }

            // Each nested LoadFromXml consumes its own subtree up to its end tag, so the first
            // EndElement seen at this level belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from its tag name. Each child is added before it
                // loads, so it appears in child even if its own loading fails partway through, and
                // it shares this object's handle.
                AciBase pr = ClassFactory.CreateObject(r.Name);
                child.Add(pr);
                pr.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            return string.Format("epToAnyRslt-[{0}]-e-{1}", Src, FiltEnt);
        }
        /// <summary>
        /// Always returns the literal "None", whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
