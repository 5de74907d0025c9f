/*
 * Maps a dhcpRsPseudoIf XML element to a managed object and back, keeping each attribute as raw
 * text in its own field. The static AciPropertyMeta and AciMoMeta values describe every property's
 * XML name, access kind and allowed values, and the naming rule built from TDn. LoadFromXml fills
 * the fields from the element's attributes, puts unknown attributes in xtraProperty, then creates
 * and loads one child object per nested element through ClassFactory. WriteXml later emits the
 * same attributes and the children, fully in All mode and as a bare element in Dirty mode.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
namespace Calranex.Aci {
	  /// <summary>
	  /// Every property is get-only from outside, so values enter only through LoadFromXml or the
	  /// tDn constructor and leave through the getters and WriteXml.
	  /// </summary>
	  public class DhcpRsPseudoIf : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        /// <summary>
        /// Bits 0 to 3 all set. This WriteXml never tests single bits, so in Dirty mode the mask
        /// only decides, through IsDirty, whether anything is written at all.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Same five privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
			"access-protocol-l3",
			"admin",
			"fabric-protocol-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3"
		};
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Each property meta gives the property name, its XML attribute name, its type and access
        /// kind, two bounds (0 and 256 here, null on the enumerated properties), an optional
        /// pattern, a value list and a range.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"false",
			"no",
			"true",
			"yes"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// The pattern takes a four-digit year, a month 01 to 12, a day, 'T', an hour 00 to 23,
        /// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset; the value list adds "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue",
			"never"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"local",
			"mo",
			"service"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"formed",
			"invalid-target",
			"missing-target",
			"unformed"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"default-target",
			"defaultValue",
			"mismatch-target",
			"none"
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified";
        /// every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"l3EncRtdIf",
			"l3If",
			"l3LbRtdIf",
			"l3RtdIf",
			"mgmtRtdMgmtIf",
			"sviIf",
			"unspecified"
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// TDn is the naming property: both the "rspseudoIf-{[TDn]}" template and MakeRn put its
        /// value inside square brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"all",
			"defaultValue",
			"mo",
			"name"
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// Ties the class name, the element name dhcpRsPseudoIf, the rn template, OutputOnly
        /// access, the privileges and all fourteen property metas into one description.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRsPseudoIf", "dhcpRsPseudoIf", "rspseudoIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
		}, new string[] {
			"access-protocol-l3",
			"admin",
			"fabric-protocol-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3"
		}, new AciPropertyMeta[] {
			DnMeta,
			ForceResolveMeta,
			LcOwnMeta,
			ModTsMeta,
			ParentSKeyMeta,
			RTypeMeta,
			RnMeta,
			StateMeta,
			StateQualMeta,
			StatusMeta,
			TClMeta,
			TDnMeta,
			TSKeyMeta,
			TTypeMeta
		});
        /// <summary>
        /// Leaves every field null and the object without a parent; only LoadFromXml fills it
        /// afterwards.
        /// </summary>
        public DhcpRsPseudoIf() {
        }
        /// <summary>
        /// Links in both directions: the parent is recorded here and this object is added to pMo's
        /// children, so pMo must not be null.
        /// </summary>
        public DhcpRsPseudoIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two-way linking, then stores tDn, the value MakeRn puts between the brackets.
        /// </summary>
        public DhcpRsPseudoIf(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns rather than ORs, so the mask ends as exactly 15 whatever it held before.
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
        public string ParentSKey {
            get {
                return this.parentSKey;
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
        public string TSKey {
            get {
                return this.tSKey;
            }
        }
        public string TType {
            get {
                return this.tType;
            }
        }
        /// <summary>
        /// The cast runs before Add, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and the child list stays unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller pick another.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpRsPseudoIf", option);
        }
        /// <summary>
        /// In Dirty mode a clean object writes nothing, not even its children. Every attribute here
        /// needs option to be All exactly, so a dirty object in Dirty mode writes a bare element
        /// holding only its children. A null field is written as an empty attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", this.parentSKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // If rn is empty but dn is known, the rn is taken as the text after the last slash of
            // dn. For example, "uni/x/rspseudoIf-[a]" gives "rspseudoIf-[a]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tSKey", this.tSKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            // Children come after every attribute, because an XmlWriter rejects attributes once
            // element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the reader's current element: first all attributes, then, unless the element is
        /// self-closing, each nested element as a child object. Values are stored as text with no
        /// pattern or value-list check.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // True for a self-closing element. It is read before moving onto attributes because
            // IsEmptyElement is false on attribute nodes.
            bool hasChildren = r.IsEmptyElement;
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
                    case "parentSKey":
                        this.parentSKey = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // The fallback reads this.dn, so it only applies when the dn attribute
                        // comes before rn in the element. The regex keeps bracket pairs together:
                        // dn "a/rspseudoIf-[b/c]" gives "rspseudoIf-[b/c]", and a dn with no slash
                        // outside brackets comes back whole.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        this.tSKey = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    default:
                            // When Utils.FirstCharUpper maps two attribute names to one key, Add
                            // throws on the second and the catch below overwrites, so the last
                            // value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception){
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes; returning here keeps the reader from
            // moving into the parent's content.
            if (hasChildren == true)
                return;
            // Text, comments and other non-element nodes are skipped. The first end tag met is
            // taken as this element's own, which relies on each child's LoadFromXml stopping at
            // its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                string localName = r.Name;
                // The element name alone picks the class. The child joins the list before it is
                // loaded, and it gets the same handle.
                AciBase asAciBase = (AciBase)ClassFactory.CreateObject(localName);
                child.Add((AciBase)asAciBase);
                asAciBase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// A tDn of "x/y" gives "rspseudoIf-[x/y]"; a null tDn gives "rspseudoIf-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rspseudoIf-[{0}]", this.tDn);
        }
        /// <summary>
        /// The format string has no placeholders and the argument array is empty, so the result is
        /// always the text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None", new object[] {
			});
        }
    }
}
