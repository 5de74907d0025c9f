/*
 * Maps one fvRsStAttEntPAtt element to an object and back. LoadFromXml copies the element's
 * attributes into private string fields and keeps unrecognized ones in xtraProperty. It then
 * creates each child element through ClassFactory and lets that child load itself from the same
 * reader. WriteXml writes those attributes when the option is All and has childWriteXml put the
 * children inside the element. The getters only expose what loading stored, since no member here
 * assigns the fields otherwise.
 */
#pragma warning disable 109


using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvRsStAttEntPAtt : ManagedObject
    {
        public FvRsStAttEntPAtt() {}
        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it. The parent is recorded
        /// here before this object is added to pMo, so the two are linked both ways.
        /// </summary>
        public FvRsStAttEntPAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 outright instead of combining it with the current bits, so any bit set
        /// earlier outside that constant is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// No property here has a setter; the fields start as null and in this class change only in
        /// LoadFromXml.
        /// </summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string RType
        {
            get { return rType; }
        }
        public string State
        {
            get { return state; }
        }
        public string StateQual
        {
            get { return stateQual; }
        }
        public string TCl
        {
            get { return tCl; }
        }
        public string TDn
        {
            get { return tDn; }
        }
        public string TType
        {
            get { return tType; }
        }
        /// <summary>
        /// Adds mo through an explicit cast to AciBase; unlike the constructor, it records no
        /// parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml( w, "fvRsStAttEntPAtt", option );
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, children included, since the
            // method returns before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement( localName );
            // Every attribute is guarded by option == All, so any other option yields an element
            // without attributes that holds only what childWriteXml writes.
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
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the regex removes everything up to the last
                // slash outside square brackets. Group d is pushed on each [ and popped on each ],
                // and the conditional rejects a slash while d still holds a capture. For example
                // dn "uni/tn-t1/ap-a1/epg-e1/rsstAttEntPAtt" yields "rsstAttEntPAtt". If there is
                // no such slash, nothing matches and dn is written whole.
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool fr;
            // IsEmptyElement is read before moving onto the attributes, because on an attribute
            // node it no longer describes the element; fr later decides whether content is read.
            fr = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try
                {
                    // Attributes come in document order, so the rn case falls back on whatever dn
                    // holds at that moment; an empty rn placed before the dn attribute does not
                    // see it.
                    switch (r.Name)
                    {
                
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
                        case "rType":
                            this.rType = r.Value;
                             break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tType":
                            this.tType = r.Value;
                             break;
                        default:
                            // Any other attribute is kept in xtraProperty under the key
                            // Utils.FirstCharUpper makes from its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                }
                catch
                {
                    // This catch takes any exception from the try, not only one from Add. A
                    // failure in a known case also ends with the raw value set through the
                    // indexer, and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so returning here leaves the reader on
            // its last attribute for the caller's next Read.
            if (fr) { return; }

            while(r.Read())
            {
                // The first EndElement met here is this element's own, since each child's
                // LoadFromXml consumes its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before loading, so it stays there even if its
                // LoadFromXml throws partway.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// Returns the literal "None" regardless of state; nothing is derived from dn or the
        /// fields.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta pairs a getter name with the attribute name used by WriteXml and
        /// LoadFromXml; Status and TDn are the only ones marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as "created,modified", and also matches an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","infraAttEntityP","unspecified"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn given here is fixed text with no placeholder, and no property meta is marked
        /// Naming; the privileges match AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsStAttEntPAtt", "fvRsStAttEntPAtt", "rsstAttEntPAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Backing fields for the getters; dn, rn and status, used above, are not declared in this
        /// class.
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
        /// Stored by MarkDirty; its four low bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
    }

}
