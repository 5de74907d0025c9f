/*
 * Reads and writes one rtmapRsRtNhAtt XML element as an object named by its target dn, tDn.
 * Attribute values go into private string fields, and unknown names go to xtraProperty. Nested
 * elements become child objects built by ClassFactory, each loading itself from the same reader.
 * WriteXml writes the attributes back, followed by the children, and both directions fill a
 * missing rn from dn in the same way. The static metas record access type, bounds, patterns and
 * allowed values for each property, and name the object by TDn as MakeRn does.
 */
using System;
using System.Xml;
namespace Calranex.Aci
{
    public  class RtmapRsRtNhAtt:ManagedObject
    {
        public RtmapRsRtNhAtt()
        {
        }

        /// <summary>
        /// Sets pMo as this object's parent, then registers the object as one of pMo's children.
        /// </summary>
        public RtmapRsRtNhAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores tDn, which alone decides the relative name that MakeRn returns.
        /// </summary>
        public RtmapRsRtNhAtt(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Plain attribute strings. Outside LoadFromXml, only tDn can be set, and only through the
        /// constructor above; the getters are read-only.
        /// </summary>
        private string childAction; private string forceResolve; private string lcOwn; private string modTs; private string rType; private string state; private string stateQual; private string tCl; private string tDn; private string tSKey; private string tType;
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Overwrites dirtyMask0 with the constant mask; IsDirty is what gates output when WriteXml
        /// runs with the Dirty option.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TSKey { get { return tSKey; } }
        public string TType { get { return tType; } }
        /// <summary>
        /// Puts mo in the child list but leaves its parent unset, which the parent constructors
        /// would set.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtmapRsRtNhAtt", option);
        }

        /// <summary>
        /// Every attribute is guarded by the All option. Under Dirty, a clean object is skipped
        /// entirely, and a dirty one is written as a bare element followed by whatever its children
        /// write.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
            // A missing rn is rebuilt from dn by dropping everything up to the last slash that
            // lies outside square brackets. For uni/tn-b/out-c/rsrtNhAtt-[uni/tn-b/nh], the
            // slashes inside the brackets are passed over, giving rsrtNhAtt-[uni/tn-b/nh]. With no
            // outside slash, dn is used whole.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tSKey", tSKey); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
            // Written after the attributes, since XmlWriter rejects attributes once child content
            // begins.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while still on the element; once the reader moves onto attributes,
            // IsEmptyElement stops describing the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
    
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                    case "childAction": childAction = r.Value;
                        break;
                    case "dn": dn = r.Value;
                        break;
                    case "forceResolve": forceResolve = r.Value;
                        break;
                    case "lcOwn": lcOwn = r.Value;
                        break;
                    case "modTs": modTs = r.Value;
                        break;
                    case "rType": rType = r.Value;
                        break;
                    // Uses dn only if dn has already been read from this element. With rn listed
                    // before dn, an empty rn is kept empty.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state": state = r.Value;
                        break;
                    case "stateQual": stateQual = r.Value;
                        break;
                    case "status": status = r.Value;
                        break;
                    case "tCl": tCl = r.Value;
                        break;
                    case "tDn": tDn = r.Value;
                        break;
                    case "tSKey": tSKey = r.Value;
                        break;
                    case "tType": tType = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a name with its first letter in
                        // capitals.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception e)
                {
                    // Used when the Add above throws; the indexer assignment stores the value in
                    // its place.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
    
            // Self-closing elements carry no children to read.
            if(empty){return;}
            // Loops until the first end tag. Children loaded in this same pattern each stop at
            // their own end tag, so that tag closes this element; non-element nodes are ignored.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement){return;}
                if(r.NodeType != XmlNodeType.Element){continue;}
    
                // The object type is picked by element name. The child is listed before loading,
                // so a failed load still leaves it in the list.
                AciBase addChild = ClassFactory.CreateObject(r.Name);

                child.Add(addChild);
                addChild.LoadFromXml(r, Acihandle);
            }/* End of while*/
            return;
        }

        public override string MakeRn()
        {
            // Brackets tDn: uni/tn-b/nh gives rsrtNhAtt-[uni/tn-b/nh], and a null tDn gives
            // rsrtNhAtt-[].
            return string.Format("rsrtNhAtt-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // The result is always the text None.
            return string.Format("None");
        }

        /// <summary>
        /// Matches the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};

        /// <summary>
        /// Dn, Rn and TDn carry the bounds 0 and 256; the other property metas pass null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes date, T, time, an optional three-digit fraction and an optional +hh:mm offset,
        /// and also allows never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status alone is ReadWrite. Its pattern takes up to three comma-joined values from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "rtpfxRule", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Naming property, which fills the bracketed part of rsrtNhAtt-{[TDn]}.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes at most sixteen characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
    

        /// <summary>
        /// Binds the class to the rtmapRsRtNhAtt element name, marks it OutputOnly and lists
        /// thirteen property metas. childAction is handled in XML but has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapRsRtNhAtt", "rtmapRsRtNhAtt", "rsrtNhAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta,TTypeMeta});
    }
}
