/*
 * Models one qosRsDefToDot1PClass object as string attributes that are only filled from XML and
 * written back to XML. LoadFromXml copies known attributes into fields and puts unknown ones in
 * xtraProperty. It then builds each child element through ClassFactory and lets the child load
 * itself from the same reader. WriteXml emits the fields as attributes and passes the same option
 * on to the children through childWriteXml. The static AciPropertyMeta fields describe each
 * attribute and are gathered into Meta; the class's own private fields change only inside
 * LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class QosRsDefToDot1PClass : ManagedObject
    {
        /// <summary>
        /// Each field holds the raw attribute text exactly as read, with no parsing and no check
        /// against the literal lists in the meta entries below; each stays null until LoadFromXml
        /// meets its attribute.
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
        /// Binary 1111, the four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public QosRsDefToDot1PClass()
        {
        }

        /// <summary>
        /// Links the object to pMo in both directions: it records pMo as its parent, then registers
        /// itself with pMo. A null pMo throws NullReferenceException, at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public QosRsDefToDot1PClass(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits are cleared and
        /// exactly the FLD_MASK0 bits remain.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the public getters, this one is visible only within the assembly and to derived
        /// types. Every getter returns its field, so an attribute missing from the loaded XML reads
        /// as null.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RType
        {
            get
            {
                return rType;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase, while a null mo
        /// passes the cast and is added. Unlike the parent constructor, this does not set mo's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosRsDefToDot1PClass", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children. A dirty one writes an
        /// element with no attributes, because every attribute block needs All, and still passes
        /// Dirty on to childWriteXml. Any other option value also gives a bare element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            // Slashes inside square brackets do not count: group d grows at each '[' and shrinks
            // at each ']', and the match may end only at a '/' where d is empty. A dn with no
            // slash outside brackets is returned whole.
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is taken from the last dn segment. The
                // pattern strips everything up to the final slash, so "uni/tn-a/qos/x" gives
                // "x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Runs only after every attribute, because XmlWriter rejects attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because IsEmptyElement is false while the reader
            // sits on an attribute; an element written as <x/> would otherwise be treated as
            // having children.
            bool IsEmpty = r.IsEmptyElement;
            // The same Acihandle goes to SetHandle here and to every child's LoadFromXml below, so
            // one handle reaches the whole loaded tree.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case  "childAction":
                            this.childAction = r.Value;
                            break;
                        case  "dn":
                            this.dn = r.Value;
                            break;
                        case  "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case  "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case  "modTs":
                            this.modTs = r.Value;
                            break;
                        case  "rType":
                            this.rType = r.Value;
                            break;
                        case  "rn":
                            // Attributes arrive in document order, so the fallback uses dn only if
                            // dn was already set or came earlier. When rn comes first it keeps its
                            // empty value. For example, dn "a/b" followed by rn "" gives rn "b".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case  "state":
                            this.state = r.Value;
                            break;
                        case  "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case  "status":
                            this.status = r.Value;
                            break;
                        case  "tCl":
                            this.tCl = r.Value;
                            break;
                        case  "tDn":
                            this.tDn = r.Value;
                            break;
                        case  "tType":
                            this.tType = r.Value;
                            break;
                        default :
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Any exception from the switch lands here, including one from a known case,
                    // and the value is then stored through xtraProperty's indexer under the
                    // Utils.FirstCharUpper form of the name instead of in its field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // exit early if there are no child
            if (IsEmpty) return;

            // r.Read moves off the last attribute into the content; text, whitespace and comments
            // are skipped. The first end tag reached must be this element's own, which relies on
            // each child's LoadFromXml returning on the child's last node, as this method does:
            // its end tag, or its start tag or last attribute when it is empty.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the child's type, and the child joins child before it
                // loads, so it stays listed even if its LoadFromXml throws.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);

            }

        }

        public string MakePDn()
        {
            // A format with no placeholders is returned unchanged, so the result is always "None".
            return String.Format("None");
        }
        /// <summary>
        /// Holds the same two privileges as the list given to Meta, but as a separate, non-readonly
        /// array, so changing it leaves Meta's copy untouched.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-qos" };
        /// <summary>
        /// Dn, Rn and TDn pass 0 and 256 with no pattern and an empty literal list. Among all
        /// entries, only StatusMeta and TDnMeta are ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn",
                                "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0, 256,
                            null,
                            new string[] { },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta =
            new AciPropertyMeta("ForceResolve",
                                "forceResolve",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "false", "no", "true", "yes" },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn",
                                "lcOwn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                            new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day, a literal T,
        /// hour 00 to 23, minutes and seconds. These are followed by an optional dot and
        /// three-digit fraction and an optional offset that starts with '+'. The literal list adds
        /// never, which has no such shape.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs",
                                "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] { "defaultValue", "never" },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta =
            new AciPropertyMeta("RType",
                                "rType",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "local", "mo", "service" },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn",
                                "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0, 256,
                            null,
                            new string[] { },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta =
            new AciPropertyMeta("State",
                                "state",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta =
            new AciPropertyMeta("StateQual",
                                "stateQual",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
                            new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified. An empty string also matches, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status",
                                "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            null,
                            null,
                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl",
                                "tCl",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "qosDot1PClass", "unspecified" },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn",
                                "tDn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            0, 256,
                            null,
                            new string[] { },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta =
            new AciPropertyMeta("TType",
                                "tType",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "all", "defaultValue", "mo", "name" },
                            new string[] { "0-4294967295" });


        /// <summary>
        /// The element name matches the one WriteXml uses by default. The third argument has no
        /// placeholder, and this class has no MakeRn override. The twelve entries cover every
        /// attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosRsDefToDot1PClass",
                                                          "qosRsDefToDot1PClass",
                                                          "rsDefToDot1PClass",
                                                          _VersionMeta.Version102j,
                                                          AciMoMeta.AccessType.OutputOnly,
                                                          new string[] { },
                                                          new string[] { "admin", "tenant-qos" },
                                                          new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }

}
