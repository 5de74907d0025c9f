namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Read-only relation object naming, through TDn, an endpoint group that is protected by a
    /// contract. Meta marks it OutputOnly, so it is only filled from controller replies.
    /// </summary>
    public class VzRtProtBy : ManagedObject
    {
        public VzRtProtBy()
        {}
        
        /// <summary>
        /// Links both ways: the parent is recorded here, and this object is added to the parent's
        /// children.
        /// </summary>
        public VzRtProtBy(ManagedObject pMo)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets the naming property, which MakeRn needs to build the relative name.
        /// </summary>
        public VzRtProtBy(ManagedObject pMo, string tDn)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
          this.tDn = tDn;
        }

/// <summary>
/// Assigns the full FLD_MASK0 rather than OR-ing, so prior dirty bits are simply replaced.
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
            WriteXml(w, "vzRtProtBy", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing. Any option other than All writes the element
        /// without attributes, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

           w.WriteStartElement(localName);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
           // If rn is empty and dn is set, rn is the part of dn after the last slash, e.g. dn
           // "a/b/c" gives "c".
           if ( option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("status", status);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
           if ( option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read first, then nested elements become child objects until the closing
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before attribute traversal, since the reader leaves the element node on
            // MoveToNextAttribute.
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
                            // The dn fallback applies only when the dn attribute appeared earlier
                            // than rn.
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
                            // Attributes this class does not model are kept, with their first
                            // letter upper-cased, rather than lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag; reading on would consume nodes that belong to
            // the parent.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag met is taken as this element's, so each child load must
                // consume its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                    // ClassFactory builds the concrete child type from the element name.
                    AciBase ch =  ClassFactory.CreateObject(r.Name);
                       child.Add(ch);
                       ch.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn()
        {
            // Must follow Meta's "rtfvProtBy-{[TDn]}", e.g. tDn "x" gives "rtfvProtBy-[x]".
            return string.Format("rtfvProtBy-[{0}]", tDn);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Same list as the privileges passed to Meta; keep them equal.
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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","dhcpCRelPg","dhcpPRelPg","fvAEPg","fvEPg","infraCEPg","infraPEPg","l2extInstP","l3extInstP","mgmtInB","unspecified","vnsEPpInfo", }, new string[] {"0-4294967295"});
        ///<summary>
        ///The dn of the target relation #(m).
        ///</summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// TClMeta here allows many endpoint-group target classes, unlike the single class accepted
        /// by the out-of-band relations.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtProtBy", "vzRtProtBy", "rtfvProtBy-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","tenant-security",}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    }
}
