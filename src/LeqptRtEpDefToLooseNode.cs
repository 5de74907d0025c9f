/*
 * Models a read-only managed object named by a target DN and round-trips it through XML.
 * LoadFromXml fills the private fields from element attributes and sends unknown or failing names
 * to xtraProperty. It then builds each child element through ClassFactory and recurses into it.
 * WriteXml does the reverse, writing attributes only under the All option and passing children to
 * childWriteXml. The static metadata records access and value rules per property, and MakeRn
 * derives the relative name from tDn, so tDn must be set for a meaningful name.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class LeqptRtEpDefToLooseNode : ManagedObject
    {
        /// <summary>
        /// Holds one privilege name, admin, the same string that appears in the second string array
        /// handed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamps must fit year-month-day, a T, hours 00-23, minutes and seconds 00-59, then an
        /// optional three-digit fraction and an optional +hh:mm offset; defaultValue and never are
        /// listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvEpDef", "unspecified"}, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn alone has Naming access, and its value is what MakeRn places between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The template rtfvEpDefToLooseNode-{[TDn]} mirrors the string MakeRn builds, and the
        /// property list holds exactly the seven metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LeqptRtEpDefToLooseNode", "leqptRtEpDefToLooseNode", "rtfvEpDefToLooseNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[]
                                                                                                                                                                                                                      {
                                                                                                                                                                                                                          DnMeta,
                                                                                                                                                                                                                          LcOwnMeta,
                                                                                                                                                                                                                          ModTsMeta,
                                                                                                                                                                                                                          RnMeta,
                                                                                                                                                                                                                          StatusMeta,
                                                                                                                                                                                                                          TClMeta,
                                                                                                                                                                                                                          TDnMeta,
                                                                                                                                                                                                                          });
        /// <summary>
        /// None of these fields has a setter, so after construction they change only when
        /// LoadFromXml reads matching attributes.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Low four bits set; MarkDirty assigns this whole value in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        public LeqptRtEpDefToLooseNode() {}
        /// <summary>
        /// Links in both directions, parent first and then registration; pMo must not be null
        /// because AddManagedObject is called on it.
        /// </summary>
        public LeqptRtEpDefToLooseNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Does the same linking, then stores the naming value, so MakeRn for this object yields
        /// rtfvEpDefToLooseNode-[tDn].
        /// </summary>
        public LeqptRtEpDefToLooseNode(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } } 

        public string LcOwn { get { return lcOwn; } } 

        public string ModTs { get { return modTs; } } 

        public string TCl { get { return tCl; } } 

        public string TDn { get { return tDn; } } 

        /// <summary>
        /// Appends to the child list only; unlike the parent constructors, it sets no parent link
        /// on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "leqptRtEpDefToLooseNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are emitted only for All; under Dirty the element is written without
            // attributes and only its children receive the option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("lcOwn", lcOwn);
                w.WriteAttributeString("modTs", modTs);
                // When rn is empty but dn is known, the text after the last slash of dn is used,
                // for example dn "a/b/rtfvEpDefToLooseNode-[x]" gives "rtfvEpDefToLooseNode-[x]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("tCl", tCl);
                w.WriteAttributeString("tDn", tDn);
            }
            // Children go inside the open start tag, so this call must come before
            // WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element, because after MoveToNextAttribute,
            // IsEmptyElement reports false for attribute nodes.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    #region readattributes
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn          = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn       = r.Value;
                            break;
                        case "modTs":
                            this.modTs       = r.Value;
                            break;
                        case "rn":
                            // The fallback reads the dn field, so it applies only when dn appeared
                            // earlier in the element; an empty rn seen before dn stays empty.
                            // Brackets shield slashes: dn a/b/rtfvEpDefToLooseNode-[p/q] gives
                            // rtfvEpDefToLooseNode-[p/q].
                            this.rn          = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status      = r.Value;
                            break;
                        case "tCl":
                            this.tCl         = r.Value;
                            break;
                        case "tDn":
                            this.tDn         = r.Value;
                            break;
                        default:
                            // Unknown names are stored with the first letter upper-cased, so
                            // attribute foo is kept under Foo.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    #endregion
                }
                catch {
                    // Any exception in the switch, including one from the Add above, lands here,
                    // and the indexer stores the value instead, replacing an earlier entry under
                    // that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmptyTag) return;
            while (r.Read()) {
                // For children that load as this method does, each child consumes its own subtree,
                // so the first end tag met here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class, and the child joins the list before it
                // loads, so it stays in child even if its load throws.
                AciBase aciBase = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null tDn is formatted as an empty string, giving rtfvEpDefToLooseNode-[].
            return String.Format("rtfvEpDefToLooseNode-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Returns the literal None no matter what the object's state is.
            return String.Format("None");
        }
    }

}
