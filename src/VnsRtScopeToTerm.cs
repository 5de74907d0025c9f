/*
 * Maps one vnsRtScopeToTerm XML element to and from an object in a managed-object tree.
 * LoadFromXml copies recognised attributes into private fields, stores unrecognised ones in
 * xtraProperty, and builds each nested element through ClassFactory as a child. WriteXml emits the
 * same attributes and then hands the children to childWriteXml. The static descriptors and Meta
 * describe each attribute, and MakeRn returns the fixed relative name that Meta also holds. On
 * both paths an empty rn is rebuilt from dn by one balanced-bracket regex, so dn has to be known
 * first.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class VnsRtScopeToTerm : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// This field and the three after it have getters but no setters, so within this class only
        /// LoadFromXml assigns them.
        /// </summary>
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this whole constant to dirtyMask0 rather than OR-ing bits in, so any
        /// bits set there earlier are replaced.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public VnsRtScopeToTerm()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to pMo,
        /// so pMo must not be null.
        /// </summary>
        public VnsRtScopeToTerm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// StatusMeta is the one ReadWrite descriptor here. Its pattern allows up to two
        /// comma-ended words from created, modified and deleted plus one optional final word, so
        /// "created,modified" fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vnsAFolder", "vnsAbsFolder", "vnsFolderInst", "vnsGFolder"}, new string[]{"0-4294967295"});

        /// <summary>
        /// TDnMeta is ReadOnly here rather than Naming, which fits MakeRn: this class's relative
        /// name does not embed tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtScopeToTerm", "vnsRtScopeToTerm", "rtscopeToTerm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{
        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        }
        );

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// WriteXml with WriteXmlOption.Dirty checks IsDirty before writing anything.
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

        /// <summary>
        /// Only appends mo to child. Unlike the pMo constructor, it sets no parent link, and it
        /// does not check whether mo is already in the list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtScopeToTerm", option);
        }

        /// <summary>
        /// Every attribute below is gated on WriteXmlOption.All. Under Dirty, a clean object writes
        /// nothing, children included, while a dirty one gets a bare element followed by its
        /// children under the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                    // When rn is null or empty and dn is set, rn is cut from dn: the regex
                    // consumes everything up to the last slash at bracket depth zero. The group d
                    // counts open brackets, and (?(d)(?!)) rejects a slash while d is non-empty.
                    // For dn "uni/x-[p/q]/rtscopeToTerm", the slash in [p/q] is skipped and the
                    // result is "rtscopeToTerm".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("tDn", this.tDn);
            }
            // This call comes after the attributes, because XmlWriter rejects attributes once
            // content has started. It comes before WriteEndElement so the children nest inside.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute walk, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                    	case "childAction":
                    	{
                    		childAction = r.Value;
                    		break;
                    	}
                    	case "dn":
                    	{
                    		dn = r.Value;
                    		break;
                    	}
                    	case "lcOwn":
                    	{
                    		lcOwn = r.Value;
                    		break;
                    	}
                    	case "modTs":
                    	{
                    		modTs = r.Value;
                    		break;
                    	}
                    	case "rn":
                    	{
                    		// The fallback needs dn from an earlier attribute of this element. If
                    		// rn comes first, whatever dn held before this call is used, and a
                    		// null or empty dn leaves rn empty.
                    		rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    		break;
                    	}
                    	case "status":
                    	{
                    		status = r.Value;
                    		break;
                    	}
                    	case "tCl":
                    	{
                    		tCl = r.Value;
                    		break;
                    	}
                    	case "tDn":
                    	{
                    		tDn = r.Value;
                    		break;
                    	}
                        default:
                        {
                            // Any other attribute name lands here, including namespace
                            // declarations, which MoveToNextAttribute also visits.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // If anything in the try throws, the value is stored through the indexer
                    // instead, so a failing Add does not stop the remaining attributes.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag; reading on would pull the parent's
            // following nodes in as children.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // When a child's LoadFromXml stops at its own end tag, as this method does, the
                // first EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase cm = ClassFactory.CreateObject(r.Name);
                child.Add(cm);
                cm.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Returns the fixed relative name of the class meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtscopeToTerm");
        }

        public string MakePDn()
        {
            // Returns the literal text "None" and reads no field.
            return string.Format("None");
        }
    }
}
