/*
 * Models a firmware repository object that has no settable properties and only moves in and out of
 * XML. LoadFromXml fills its fields and child objects from a reader, keeping unknown or
 * unconvertible attributes in xtraProperty. WriteXml emits its attributes only with
 * WriteXmlOption.All; under any other option it writes just the element and its children. The
 * static metadata records its fixed rn 'fwrepo' and the description of each property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    ///Immutable packages repository 
    ///</summary>
    public class FirmwareRepo: ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Bits 0 to 3, a value of 15; no class-specific bits exist because every property here is
        /// read-only.
        /// </summary>
        private const uint FLD_MASK0 = 1u <<  0 | 1u <<  1 | 1u <<  2 | 1u <<  3;
        ///<summary>Adds a child object.</summary>
        ///<param name='mo'> The ManagedObject to be added as child object to FirmwareRepo.</param>   
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the inherited child list and does not set a parent link on mo.
            child.Add(mo);
        }
        ///<summary> Default constructor for class FirmwareRepo.</summary>
        ///<returns> Returns nothing</returns>  
        public FirmwareRepo()
        {
        }
        ///<summary>Constructor for class FirmwareRepo which takes name of immediate parent as parameter.</summary>
        ///<param name='pMo'>Parent Mananaged Object indicating the immediate parent.</param>
        ///<returns>Returns nothing.</returns>
        public FirmwareRepo(ManagedObject pMo)
        {
            // Sets the parent link first and then registers with pMo, so both directions of the
            // link exist once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Replaces the mask with all four bits at once instead of OR-ing into it.
            this.dirtyMask0 = FLD_MASK0;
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
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            string tn = "firmwareRepo";
            WriteXml(w, tn, option);
        }
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing. A dirty object in Dirty mode, or
            // any option other than All, gets an element without attributes that holds only its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute here depends only on WriteXmlOption.All; no dirty bit is checked.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty, it is derived from dn by stripping everything up to the last '/'
            // outside square brackets: dn 'uni/fabric/fwrepo' gives 'fwrepo', the rn listed in
            // Meta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly from the attribute text, with no validation and no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                try{
                    switch (r.Name)
                    {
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
                            // Deriving rn from dn only works if dn was read earlier in the
                            // attribute order; otherwise the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the name produced by
                            // Utils.FirstCharUpper; if Add throws, the catch below stores the
                            // value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch{
                     // Any exception from the switch ends here, so one bad attribute never stops
                     // the load.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty) return;
            // Each child consumes its own subtree, so the first EndElement seen here closes this
            // element. Nodes that are not elements are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)continue;
                // The tag name selects the class, and the child is listed before it loads its own
                // content.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }
        public string MakePDn()
        {
            // The empty format yields an empty parent dn.
            string parentRnFormat = "";
            string parent = string.Format(parentRnFormat);
            return parent;
        }
        public static string[] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The rn 'fwrepo' is fixed with no placeholder, so no MakeRn override builds it. Access is
        /// OutputOnly, and the five property metas match the attributes that WriteXml emits.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRepo", "firmwareRepo", "fwrepo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FirmwareDownload", "FirmwareFirmware", "FirmwareFwLocal", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});

        private static Dictionary<string, int> propertyIndex = null;
    }
}
