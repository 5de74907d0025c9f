/*
 * Maps one eqptRtOosSlot element to an object of plain strings and back. LoadFromXml copies known
 * attributes into private fields, keeps unknown ones in xtraProperty, then creates one child per
 * nested element through ClassFactory and loads it recursively. WriteXml emits the element again
 * and hands the children to childWriteXml. The fields have only getters, so loading XML is the one
 * shown way to fill them. The static meta fields at the end describe the class and its properties.
 */
namespace Calranex.Aci
{
    using System;
    using System.Web;
    using System.Text.RegularExpressions;    
    using System.Collections.Generic; 
    using System.Xml.Serialization;
    using System.ComponentModel;

    public class EqptRtOosSlot : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// All four low bits set; MarkDirty assigns this whole value to dirtyMask0 rather than
        /// adding a single field's bit.
        /// </summary>
        private const uint FLD_MASK0 = 0X0000000F;
        private static Dictionary<string, int> propertyIds = new Dictionary<string, int>()
        {
            { "ChildAction", 1 },
        };
        public EqptRtOosSlot()
        {
        }

        /// <summary>
        /// Constructor for AciManagedObject
        /// </summary>
        /// <param name="pMo">Object of parent AciManagedObject</param>
        public EqptRtOosSlot(ManagedObject pMo)
        {
            // Links both ways, child side first: this object records pMo, then pMo adds it to its
            // collection, so a null pMo cannot get past the second call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl

        {
            get
            {
                return this.tCl;
            }
        }
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// WriteXml AciManagedObject to XML encoded Object
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptRtOosSlot", option);
        }
        /// <summary>
        /// WriteXml AciManagedObject to XML encoded Object
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a dirty object written in Dirty mode yields an
            // element carrying only its children.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            // When rn is empty but dn is set, rn is derived by stripping everything up to the last
            // slash outside square brackets: the balancing group d counts open brackets and the
            // conditional rejects a match unless the count is back to zero. Example: dn
            // a/b/rtoosSlot-[x/y] gives rtoosSlot-[x/y], because the slash inside the brackets is
            // skipped. A dn with no such slash comes back unchanged.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", this.tCl);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", this.tDn);}
            // Children are written after all attributes, since XmlWriter accepts attributes only
            // before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load AciManagedObject from XML document
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement is false and a self-closing element would then be missed.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // dn is used only if the dn attribute came earlier in this loop or
                                // was set before the call; an empty rn met first stays empty.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "tCl":
                            {
                                this.tCl = r.Value;
                                break;
                            }
                        case "tDn":
                            {
                                this.tDn = r.Value;
                                break;
                            }
                        default:
                            {
                                // Unknown attribute names go in with their first character passed
                                // through Utils.FirstCharUpper.
                                xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // If the switch throws, for instance when Add meets a name already stored, the
                    // indexer keeps the value instead, so the newest one wins.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would consume whatever follows
            // it.
            if (empty)
                return;
            while (r.Read())
            {
                // Relies on each child's LoadFromXml stopping at its own end tag, as this method
                // does, so the first end tag seen here is this element's; the reader is left on
                // it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before it loads, so it stays there even if its loading
                // throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                (((AciBase)ch) as AciBase).LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return string.Format("None");
        }


        static public string[] AccessPrivilege = new string[] {"", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to 23, minutes
        /// and seconds 00 to 59, then an optional three-digit fraction and an optional +hh:mm
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricOOServicePol", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the property descriptors in the order WriteXml writes the attributes; childAction
        /// has no descriptor here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtOosSlot", "eqptRtOosSlot", "rtoosSlot", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"", }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

    }
}
