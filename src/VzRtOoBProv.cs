namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Read-only relation object naming, through TDn, a target that provides an out-of-band
    /// contract. Meta marks it OutputOnly, so instances come from controller replies.
    /// </summary>
    public class VzRtOoBProv : ManagedObject
    {
        public VzRtOoBProv()
        {}
        
        /// <summary>
        /// Links both ways: the parent is recorded here, and this object is added to the parent's
        /// children.
        /// </summary>
        public VzRtOoBProv(ManagedObject pMo)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is the naming property, so this overload yields an object whose MakeRn gives a
        /// usable relative name.
        /// </summary>
        public VzRtOoBProv(ManagedObject pMo, string tDn)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
          this.tDn = tDn;
        }

/// <summary>
/// Replaces the whole mask with FLD_MASK0 rather than adding bits, discarding any prior partial
/// state.
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 = FLD_MASK0;
}
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string TCl
        {
            get { return tCl; }
        }

        public string TDn
        {
            get { return tDn; }
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private const UInt32 FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> memberLookup;

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRtOoBProv", option);
        }

        /// <summary>
        /// With Dirty, a clean object emits nothing. Options other than All write a bare element
        /// whose content is only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

           w.WriteStartElement(localName);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
           // A missing rn is derived from dn by dropping everything up to the last slash, e.g. dn
           // "a/b/c" gives rn "c".
           if ( option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("status", status);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then one child object per nested element until this element's
        /// end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, since IsEmptyElement is only meaningful on
            // the element node itself.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Only falls back to dn if the dn attribute preceded rn in the reply.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are stored with their first letter
                            // upper-cased instead of being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so further reads would consume the parent's
            // siblings.
            if (empty) return;
            while (r.Read())
            {
                // Treats the first end tag as this element's own, relying on each child load to
                // consume its full subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                    // The concrete child type is chosen from the element name by ClassFactory.
                    AciBase ch =  ClassFactory.CreateObject(r.Name);
                       child.Add(ch);
                       ch.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn()
        {
            // Must match Meta's "rtmgmtOoBProv-{[TDn]}", e.g. tDn "x" gives "rtmgmtOoBProv-[x]".
            return string.Format("rtmgmtOoBProv-[{0}]", tDn);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Duplicates the privilege list given to Meta; change both together.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-security",};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>
        ///The lifecycle state of the configuration of the object. Indicates if the configuration is applied or not and the state of the data from the lifecycle perspective.
        ///  "defaultValue":	The object is created by system with default configuration.
        ///  "local":	The object is created by user with default configuration.
        ///  "implicit":	The object is added as the side effect of configuration of other object.
        ///  "policy":	The object configuration is received from policy repository.
        /// "replica":	The object replica created at import
        ///"resolveOnBehalf": The object is created by resolve on behalf of other manager.
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] {"0-4294967295"});
        ///<summary>
        ///The time for which the MO configuration is last modified.
        ///"defaultValue": MO not modified after system start.
        ///"never": MO not modified after creation.
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[] {"0-4294967295"});
        ///<summary>
        ///A tag for a relative name. A tag is an index in square brackets that is used to differentiate named items of the same type. For example, from a policy we use fvTenant[solar]/fvBD[sales], From RtP we use rtp-[uni/tn-solar].
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>
        ///Providing status of MO.
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>
        ///An identifier for the set of target objects of a given type.
        ///</summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","mgmtOoB","unspecified", }, new string[] {"0-4294967295"});
        ///<summary>
        ///The dn of the target relation #(m).
        ///</summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// TClMeta differs from the consumer class only in listing "mgmtOoB" instead of
        /// "mgmtInstP".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtOoBProv", "vzRtOoBProv", "rtmgmtOoBProv-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","tenant-security",}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    }
}
