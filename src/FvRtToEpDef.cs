/*
 * Carries one output-only record keyed by tDn, whose relative name takes the form
 * "rttoEpDef-[tDn]", together with its XML reading and writing. LoadFromXml first takes the
 * attributes, filling fields or xtraProperty. It then walks the nested elements, creating each
 * child through ClassFactory and letting it continue on the same reader. WriteXml writes
 * attributes only for the All option and then has childWriteXml write children before the element
 * closes. The static meta fields restate the naming pattern and give the allowed values and
 * patterns for each property.
 */
using System;


using System.Xml;

using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Nothing but LoadFromXml and the tDn constructor assigns the private fields, so a
    /// default-constructed instance has them all null.
    /// </summary>
    public class FvRtToEpDef : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 is binary 1111, so the lowest four bits of dirtyMask0 are set by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FvRtToEpDef()
        {
        }
        /// <summary>
        /// Sets pMo as parent and adds this object to pMo's children, in that order; passing null
        /// throws at the AddManagedObject call.
        /// </summary>
        public FvRtToEpDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FvRtToEpDef(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            // Replaces the whole mask, so higher bits set earlier are lost.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        /// <summary>
        /// Only appends to the child list; mo's parent is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvRtToEpDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Returning here in Dirty mode skips the children too. Options other than All produce
            // an attribute-free element that still contains its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                // With no rn stored, rn is derived from dn by dropping everything through the last
                // slash that is not inside square brackets. The balancing group d counts open
                // brackets, and the conditional fails while one is open. For dn
                // "t/rttoEpDef-[u/v]", the result is "rttoEpDef-[u/v]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children go out after this element's attributes and before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The value is captured first because it turns false once the reader moves to an
            // attribute. Without it, an empty element would make the loop below read past its
            // parent's content.
            bool isEmpty = r.IsEmptyElement;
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
                            // This only derives rn if dn was an earlier attribute; a non-empty rn
                            // value is kept as given.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Other attributes are kept in xtraProperty with the first letter
                        // upper-cased.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch falls back to the indexer under the same key, so
                    // the attribute is still kept in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;
            // Stops at the first end tag and skips non-element nodes such as text or comments.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the type. The child is listed before loading, and its
                // own LoadFromXml advances the shared reader.
                AciBase cApic = ClassFactory.CreateObject(r.Name);

                child.Add((AciBase)cApic);
                cApic.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Produces "rttoEpDef-[" + tDn + "]", the same form as Meta's "rttoEpDef-{[TDn]}". For
            // example, tDn "m/n" gives "rttoEpDef-[m/n]".
            return string.Format("rttoEpDef-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Always yields "None"; no field is used.
            return string.Format("None");
        }
        public  static  readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        /// <summary>
        /// These are the lcOwn values the meta lists; the loader accepts any string for lcOwn.
        /// </summary>
        public  static  readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        "defaultValue",
        "implicit",
        "local",
        "policy",
        "replica",
        "resolveOnBehalf",
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        "defaultValue",
        "never",
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as
        /// "modified,deleted". Status is the only ReadWrite property here.
        /// </summary>
        public  static  readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        "defaultValue",
        "fvEpDefRef",
        "unspecified",
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        /// <summary>
        /// Naming access agrees with tDn being the only value MakeRn uses.
        /// </summary>
        public  static  readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        /// <summary>
        /// Gives the class name, the XML element name used by WriteXml, the name pattern and
        /// "admin" as the only privilege.
        /// </summary>
        public  static  readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpDef", "fvRtToEpDef", "rttoEpDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
    new string[] {
    }
    ,
    new string[] {
        "admin",
    }
    ,
    new AciPropertyMeta[] {
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        RnMeta,
        StatusMeta,
        TClMeta,
        TDnMeta,
    }
    );

        /// <summary>
        /// Repeats Meta's privilege list; keep the two the same.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
    }
}
