/*
 * Reads and writes one eqptRtSysCOdDiag element as an object of read-only string properties.
 * LoadFromXml takes attribute values into private fields, stores unknown ones in xtraProperty,
 * then walks the element's content, building each child with ClassFactory from its element name
 * and loading it with the same handle. WriteXml emits the element and its attributes under
 * WriteXmlOption.All, or only its children under Dirty when the object is dirty. The static meta
 * fields hold the property descriptors and required privileges.
 */
namespace Calranex.Aci
{
    using System;
    using System.Web;
    using System.Text.RegularExpressions;    
    using System.Collections.Generic; 
    using System.Xml.Serialization;
    using System.ComponentModel;

    public class EqptRtSysCOdDiag : ManagedObject
    {
        private string childAction;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// All four low bits set; MarkDirty overwrites dirtyMask0 with this value.
        /// </summary>
        private const uint FLD_MASK0 = 0X0000000F;
        private static Dictionary<string, int> propertyIds = new Dictionary<string, int>()
        {
            { "ChildAction", 1 },
        };
        public EqptRtSysCOdDiag()
        {
        }

        /// <summary>
        /// Constructor for AciManagedObject
        /// </summary>
        /// <param name="pMo">Object of parent AciManagedObject</param>
        public EqptRtSysCOdDiag(ManagedObject pMo)
        {
            // This object takes pMo as parent first and is then added by pMo, so both ends of the
            // link exist once construction ends; a null pMo fails here.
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
            WriteXml(w, "eqptRtSysCOdDiag", option);
        }
        /// <summary>
        /// WriteXml AciManagedObject to XML encoded Object
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty output skips a clean object entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // With any option other than All no attribute is written, so dirty output gives a bare
            // element around the children.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            // If rn is empty and dn is not, rn becomes the part of dn after its last slash that
            // lies outside square brackets; group d counts brackets and the conditional demands a
            // zero count. Example: dn s/t/rtsysCOdDiag-[u/v] becomes rtsysCOdDiag-[u/v].
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", this.tCl);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", this.tDn);}
            // Written after the attributes, since XmlWriter allows no attributes once content has
            // begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load AciManagedObject from XML document
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop, because IsEmptyElement is false on attribute nodes.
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
                                // Relies on dn having been read earlier in the attribute list or
                                // set beforehand; otherwise an empty rn is kept as read.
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
                                // Other names are stored in xtraProperty, first letter capitalised
                                // by Utils.FirstCharUpper.
                                xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // When the switch throws, for example on Add with a name already present, the
                    // indexer sets the value and the last occurrence wins.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing element so the reader is not advanced past it.
            if (empty)
                return;
            while (r.Read())
            {
                // Returning on the first end tag works because each child's load, like this one,
                // ends on its own closing tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added before it loads, so a load that throws still leaves it in the
                // list.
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
        /// Meta below receives the same three privilege names.
        /// </summary>
        static public string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Pattern for a timestamp: year, month 01 to 12, day 00 to 31, T, hour 00 to 23, minutes
        /// and seconds 00 to 59, optional three-digit fraction and optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Only Status is ReadWrite; values are up to three of created, modified and deleted,
        /// comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "eqptdiagpSpTsOdScc", "eqptdiagpSysCTsOd", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtSysCOdDiag", "eqptRtSysCOdDiag", "rtsysCOdDiag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-equipment", "admin", "fabric-equipment", }, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

    }
}
