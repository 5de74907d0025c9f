/*
 * Moves one managed object, named by a service number and a shard number, between XML and memory.
 * LoadFromXml fills the private fields from attributes and keeps any unknown or unparsable
 * attribute in xtraProperty. It then builds each child element through ClassFactory and recurses
 * into it. WriteXml writes the same attributes back and passes the children to childWriteXml.
 * MakeRn derives the relative name from svcId and shardId. The static meta fields describe each
 * property and are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// The fields have only getters, so LoadFromXml is the only shown code that sets them; dn, rn
    /// and status are not declared here and come from ManagedObject.
    /// </summary>
    public class ReplSenderState : ManagedObject
    {
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets its low four bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private byte shardId;
        private uint svcId;
        private ulong termId;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the one privilege name, the same single entry that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Leaves the strings null and the numbers zero until LoadFromXml assigns them.
        /// </summary>
        public ReplSenderState()
        {
        }

        /// <summary>
        /// Links this object to pMo as its parent and then registers it with pMo, so a null pMo
        /// fails at the second call.
        /// </summary>
        public ReplSenderState(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask outright rather than OR-ing bits into it, so any earlier value of
        /// dirtyMask0 is replaced.
        /// </summary>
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
        public byte ShardId
        {
            get
            {
                return this.shardId;
            }
        }
        public uint SvcId
        {
            get
            {
                return this.svcId;
            }
        }
        public ulong TermId
        {
            get
            {
                return this.termId;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child collection without calling SetParentManagedObject,
        /// unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "replSenderState" as the element name, which is the same XML name passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "replSenderState", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute below is written only for the All option, so any other option
            // produces a bare element that holds just the children.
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty it is taken from dn. The regex removes the longest prefix that
                // ends in a slash outside all brackets, so "topology/pod-1/sys/ss-5-3" becomes
                // "ss-5-3". A dn with no such slash does not match and is written unchanged.
                w.WriteAttributeString("rn",((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes numbers in invariant form, so a shardId of 3 is written as
                // "3".
                w.WriteAttributeString("shardId", XmlConvert.ToString(shardId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("svcId", XmlConvert.ToString(svcId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("termId", XmlConvert.ToString(termId));
            }
            // Children are written inside this element, so this call has to stay between
            // WriteStartElement and WriteEndElement.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports the
            // element only while the reader is on the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and is then passed to every child built below.
            SetHandle(Acihandle);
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
                            // An empty rn is rebuilt only if the dn attribute came earlier in the
                            // attribute order. If it did not, rn keeps the empty text.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
                            break;

                        case "shardId":
                            // Text outside 0 to 255, such as "300", makes XmlConvert.ToByte throw.
                            // The catch then stores the text under "ShardId", and shardId keeps
                            // its earlier value.
                            this.shardId = XmlConvert.ToByte(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "svcId":
                            this.svcId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "termId":
                            this.termId = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept by capitalized name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception exp)
                {
                    // Any exception from a parse or from the Add above ends here, and the raw text
                    // is then stored through the indexer under the capitalized attribute name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children, and reading on from here would consume the
            // parent's following nodes.
            if (isEmptyElement) return;
            // Each child's own LoadFromXml reads through that child's end tag, so the next
            // EndElement reached in this loop closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name chooses the class. The child is added to the list before it
                // loads, so it stays in the list even if its load throws.
                AciBase aciObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With svcId 5 and shardId 3 this returns "ss-5-3", which follows the pattern
        /// "ss-{svcId}-{shardId}" given to Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("ss-{0}-{1}", svcId.ToString(), shardId.ToString());
        }
        
        /// <summary>
        /// Always returns the fixed text "rcont", because the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        { 
             return string.Format("rcont");
         }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern takes a date, a "T", a time, an optional three-digit fraction and an
        /// optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Marked Naming, like SvcIdMeta, because these two fields are the ones MakeRn builds the
        /// name from.
        /// </summary>
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined
        /// words from created, modified and deleted, such as "created,modified", and it also
        /// matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SvcIdMeta = new AciPropertyMeta("SvcId", "svcId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TermIdMeta = new AciPropertyMeta("TermId", "termId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Static initializers run in text order, so Meta must stay below the property metas it
        /// lists. If it were moved above them, it would capture null entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ReplSenderState", "replSenderState", "ss-{svcId}-{shardId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"},new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardIdMeta, StatusMeta, SvcIdMeta, TermIdMeta });
    }
}
