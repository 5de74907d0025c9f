/*
 * Models one fvRtNtpProvToEpg record that is read from XML and can be written back. LoadFromXml
 * fills it from attributes and nested elements. The two-argument constructor can also set its
 * naming value, tDn, when the object is built under a parent. WriteXml emits the same attributes
 * and then recurses into the children. MakeRn turns tDn into the relative name described by the
 * Meta naming pattern. The static metadata fields record each attribute's access kind, accepted
 * values and text format. The five private fields change only in the constructors and LoadFromXml.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Net.Sockets;
namespace Calranex.Aci
{
    public class FvRtNtpProvToEpg : ManagedObject
    {
        /// <summary>
        /// None of these has a setter: LoadFromXml fills them, and the two-argument constructor
        /// also sets tDn.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Value 15, binary 1111, is the mask MarkDirty stores.
        /// </summary>
        const uint FLD_MASK0 = 15;
        public FvRtNtpProvToEpg()
        {
        }
        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this object to pMo's own
        /// collection.
        /// </summary>
        public FvRtNtpProvToEpg(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same linking as the parent constructor, plus tDn, which MakeRn needs; without it the
        /// name ends in empty brackets.
        /// </summary>
        public FvRtNtpProvToEpg(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// A single empty string, the same list handed to Meta as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege  = new string[] { ""  };
        /// <summary>
        /// Assigns instead of OR-ing, so the inherited mask becomes exactly 15 whatever bits it
        /// held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (FLD_MASK0);
        }
        
        protected internal string ChildAction{
            get
            {
                return childAction;
            }
        }
        
        public string LcOwn{
            get
            {
                return lcOwn;
            }
        }
        
        public string ModTs{
            get
            {
                return modTs;
            }
        }
        
        public string TCl{
            get
            {
                return tCl;
            }
        }
        
        public string TDn{
            get
            {
                return tDn;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child list without touching the parent link, unlike the
        /// constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the fixed element name fvRtNtpProvToEpg.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtNtpProvToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is written only for All, so any other option produces a bare
            // element holding just the children, which receive the same option.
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            // When rn is empty but dn is set, rn is taken from dn: the regex deletes the longest
            // prefix ending in a slash that lies outside square brackets. For dn
            // "uni/tn-a/rtdatetimeNtpProvToEpg-[uni/b/c]" this leaves
            // "rtdatetimeNtpProvToEpg-[uni/b/c]", because the slashes inside the brackets are not
            // counted.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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

            // Children are written inside this element before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool bIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits every attribute in document order, leaving the reader on the last one.
            while( r.MoveToNextAttribute())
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
                        // Applies the same dn-to-rn derivation as WriteXml for an empty value. It
                        // works only if dn was read earlier in attribute order or was already set.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        
                        default:
                            // Unknown attributes go into xtraProperty under a key with its first
                            // letter made uppercase.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e)
                {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead of Add, so the attribute is not dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if(bIsEmptyElement)
            {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the class; the child joins the list before it loads its
                // own attributes and children.
                AciBase childobject = ClassFactory.CreateObject(r.Name);
                child.Add(childobject);
                childobject.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// dn, rn and tDn carry the same 0 and 256 arguments; only tDn uses Naming access, matching
        /// its role in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The string array lists the accepted lcOwn values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// modTs pattern: four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction, and an optional offset that must
        /// start with '+'. The words defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// status is the only ReadWrite property; its pattern takes up to three comma-joined words
        /// from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepted tCl values are datetimeNtpProv, defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"datetimeNtpProv","defaultValue","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// tDn "uni/tn-a" gives "rtdatetimeNtpProvToEpg-[uni/tn-a]"; a null tDn formats as empty,
        /// giving "rtdatetimeNtpProvToEpg-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtdatetimeNtpProvToEpg-[{0}]", tDn);
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so the result is always "None"
        /// whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// The naming pattern mirrors MakeRn, access is OutputOnly, and the property array lists
        /// the seven AciPropertyMeta fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtNtpProvToEpg", "fvRtNtpProvToEpg", "rtdatetimeNtpProvToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
        );
    }
}
