/*
 * Models an output-only managed object that is named by four numbers, svc, shard, systemId and
 * systemType, and moves it to and from XML. LoadFromXml parses attributes into typed fields with
 * XmlConvert and sends unknown or unparsable values to xtraProperty. It then creates child objects
 * through ClassFactory by element name and lets each one consume its own subtree. WriteXml writes
 * the attributes only for WriteXmlOption.All and leaves the children to childWriteXml. MakeRn
 * joins the four naming values in the same order as the pattern in Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    public class FrmwrkPEDeliveryDest : ManagedObject
    {

        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// shard and systemType are bytes, so XML values above 255 fail to parse into them, while
        /// svc and systemId take any 32-bit unsigned value.
        /// </summary>
        private byte shard;
        private uint svc;
        private uint systemId;
        private byte systemType;

        /// <summary>
        /// The mask equals 15 (bits 0 to 3), and MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3);
        private static Dictionary<string, int> propertyIndex;


        public FrmwrkPEDeliveryDest()
        {
          
        }

        /// <summary>
        /// Sets the parent reference and then registers this object with pMo; a null pMo throws
        /// when AddManagedObject is called.
        /// </summary>
        public FrmwrkPEDeliveryDest(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        public byte Shard
        {
            get {
                return this.shard;
            }
        }

        public uint Svc
        {
            get {
                return this.svc;
            }
        }

        public uint SystemId
        {
            get {
                return this.systemId;
            }
        }

        public byte SystemType
        {
            get {
                return this.systemType;
            }
        }
          
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Shard, Svc, SystemId and SystemType are the only properties here with AccessType.Naming,
        /// and they are exactly the values MakeRn puts into the name.
        /// </summary>
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType", "systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument has the same shape as the string MakeRn builds, with field names in
        /// braces where MakeRn places numbers.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkPEDeliveryDest", "frmwrkPEDeliveryDest", "pedest-{svc}-{shard}-{systemId}-{systemType}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst"}, new string[] { "admin" }, new AciPropertyMeta[] {FrmwrkPEDeliveryDest.DnMeta, FrmwrkPEDeliveryDest.LcOwnMeta, FrmwrkPEDeliveryDest.ModTsMeta, FrmwrkPEDeliveryDest.RnMeta, FrmwrkPEDeliveryDest.ShardMeta, FrmwrkPEDeliveryDest.StatusMeta, FrmwrkPEDeliveryDest.SvcMeta, FrmwrkPEDeliveryDest.SystemIdMeta, FrmwrkPEDeliveryDest.SystemTypeMeta});
          
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void  WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "frmwrkPEDeliveryDest", option);
        }

        public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty, a clean object writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty&& !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Every attribute in this method is written only for WriteXmlOption.All, so any other
            // option writes just the element and its children.
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", this.childAction);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", this.dn);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("lcOwn", this.lcOwn);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", this.modTs);

            // An empty rn is rebuilt from dn by removing everything up to the last slash that lies
            // outside square brackets, so "uni/pedest-1-0-2-3" gives "pedest-1-0-2-3".
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", System.String.IsNullOrEmpty(this.rn) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            // XmlConvert.ToString writes numbers in invariant form, which the XmlConvert parsers
            // in LoadFromXml read back unchanged.
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("shard", XmlConvert.ToString(this.shard));

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", this.status);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("svc", XmlConvert.ToString(this.svc));

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("systemId", XmlConvert.ToString(this.systemId));

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("systemType", XmlConvert.ToString(this.systemType));

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The element's IsEmptyElement flag must be captured before the reader moves onto the
            // attributes.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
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
                            // dn must come before rn in the attribute order for this fallback to
                            // fill rn; otherwise this.dn is still unset and the empty value stays.
                            this.rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shard":
                            // XmlConvert.ToByte throws on text that is not a number or is out of
                            // range; for shard="300" the catch below stores "300" under Shard in
                            // xtraProperty, and this.shard keeps its previous value.
                            this.shard = XmlConvert.ToByte(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svc":
                            // svc accepts 0 through 4294967295; a negative value or a larger one
                            // fails and goes to xtraProperty the same way.
                            this.svc = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemId":
                            this.systemId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemType":
                            this.systemType = XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, so "foo" is stored as "Foo".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Parse failures and failures of the Add above both end here, and the indexer
                    // store overwrites any entry already held under that name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // The loop ends at the first EndElement, which is this element's closing tag, because
            // every child reads up to and including its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                else
                {
                    AciBase child;

                    child = ClassFactory.CreateObject(r.Name);

                    // Each child element becomes an object chosen by its element name, is added to
                    // the list, and then reads its own attributes and subtree.
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Uses the current field values, so svc 7, shard 1, systemId 42 and systemType 2 give
            // "pedest-7-1-42-2"; fields that were never loaded show as 0.
            return string.Format("pedest-{0}-{1}-{2}-{3}", this.svc.ToString(), this.shard.ToString(), this.systemId.ToString(), this.systemType.ToString());
        }

        public string MakePDn()
        {
            // Returns the literal text "None" whatever the object's state.
            string pDn = string.Format("None");
            
            return pDn;
        }
      }
}
