/*
 * Turns an eqptRtSupCOdDiag XML element into an object whose properties are read-only strings, and
 * writes it back out. LoadFromXml fills the private fields from attributes, parks unrecognised
 * attributes in xtraProperty, and recurses into nested elements, creating each child by element
 * name through ClassFactory. WriteXml reproduces the element, with attributes only for
 * WriteXmlOption.All, and passes the children on through childWriteXml. Static descriptors at the
 * bottom give per-property constraints and the access privileges.
 */
namespace Calranex.Aci
{
    using System;
    using System.Web;
    using System.Text.RegularExpressions;    
    using System.Collections.Generic; 
    using System.Xml.Serialization;
    using System.ComponentModel;

    public class EqptRtSupCOdDiag : ManagedObject
    {
        private string childAction;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Four low bits; MarkDirty copies the whole mask into dirtyMask0 in one assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0X0000000F;
        private static Dictionary<string, int> propertyIds = new Dictionary<string, int>()
        {
            { "ChildAction", 1 },
        };
        public EqptRtSupCOdDiag()
        {
        }

        /// <summary>
        /// Constructor for AciManagedObject
        /// </summary>
        /// <param name="pMo">Object of parent AciManagedObject</param>
        public EqptRtSupCOdDiag(ManagedObject pMo)
        {
            // The parent is recorded on this object before pMo adds it, giving a two-way link; pMo
            // must not be null.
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
            WriteXml(w, "eqptRtSupCOdDiag", option);
        }
        /// <summary>
        /// WriteXml AciManagedObject to XML encoded Object
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes no element and no children when only dirty output is asked
            // for.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are emitted only under All; any other option leaves the element with
            // children alone.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            // An empty rn is rebuilt from dn by removing the prefix up to the last slash at
            // bracket depth zero, tracked by the balancing group d. For dn p/q/rtsupCOdDiag-[m/n]
            // the result is rtsupCOdDiag-[m/n]; without a top-level slash the regex finds no match
            // and dn is returned whole.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", this.tCl);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", this.tDn);}
            // Child content must follow the attributes, because XmlWriter rejects attributes once
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load AciManagedObject from XML document
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element; after MoveToNextAttribute it
            // reports on the attribute instead.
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
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Only a dn read earlier in attribute order, or set before the
                                // call, can fill an empty rn.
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
                                // Any other attribute is kept under its name with a capitalised
                                // first letter, via Utils.FirstCharUpper.
                                xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // On any exception from the switch, such as Add meeting an existing key, plain
                    // assignment stores the value and replaces the earlier one.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without content there is nothing to read, and calling Read would move into the next
            // sibling.
            if (empty)
                return;
            while (r.Read())
            {
                // This end tag belongs to this element, provided each child's load stops at its
                // own end tag as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Whitespace, text, comments and other non-element nodes are passed over.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class; the new child is listed before loading, so a
                // failing load still leaves it in the list.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                (((AciBase)ch) as AciBase).LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// The same three privileges are passed to Meta below.
        /// </summary>
        static public string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern needs year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds, with optional .fff fraction and optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status alone is ReadWrite; the pattern takes at most three comma-joined values from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "eqptdiagpLeTsOdSc", "eqptdiagpSpTsOdSc", "eqptdiagpSupCTsOd", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtSupCOdDiag", "eqptRtSupCOdDiag", "rtsupCOdDiag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-equipment", "admin", "fabric-equipment", }, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

    }
}
