/*
 * Holds one fvRtEpg element. LoadFromXml fills the fields from attributes and recurses into child
 * elements created by ClassFactory. WriteXml serializes the fields as attributes before delegating
 * children to childWriteXml. The relative name comes from tDn in MakeRn, in the "rtsnmpEpg-[...]"
 * form that Meta also records.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;


    public class FvRtEpg : ManagedObject 
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndexMap = null;

        public FvRtEpg() : base()
        {
        }

        /// <summary>
        /// Sets the parent link, then registers this object with pMo. pMo must be non-null because
        /// AddManagedObject is called on it.
        /// </summary>
        public FvRtEpg(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvRtEpg(ManagedObject pMo, string tDn)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces, not merges, dirtyMask0 with the four low bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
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
        /// Adds mo to the child list without setting its parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty-mode call returns before opening any element when IsDirty is false, so
            // nothing below runs.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // With an empty rn and a non-empty dn, the prefix up to the last slash lying
                // outside brackets is stripped from dn. For example,
                // "uni/fabric/rtsnmpEpg-[uni/tn-a/ap-b/epg-c]" becomes
                // "rtsnmpEpg-[uni/tn-a/ap-b/epg-c]", because the bracketed slashes keep the depth
                // group nonzero.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because once the reader sits on an attribute, IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
                        // Depends on attribute order: dn has to be read first for an empty rn to
                        // be filled in.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unknown names go into xtraProperty, keyed by the name after
                        // Utils.FirstCharUpper.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            	}
            	catch(Exception)
            	{
            		// Reached when the switch throws. The indexer is then used instead of Add for
            		// the same key and value.
            		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            	}
            }

            // A self-closing element has no content and no end tag to consume.
            if (isEmpty)
            {
                return;
            }

            // Nested children read through their own end tags, so an EndElement reaching this loop
            // belongs to this element. Text and whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Wraps tDn in brackets after "rtsnmpEpg-": tDn "uni/tn-a/ap-b/epg-c" yields
        /// "rtsnmpEpg-[uni/tn-a/ap-b/epg-c]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtsnmpEpg-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the fixed string "None" regardless of parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds a single empty string, the same value Meta lists as its privilege.
        /// </summary>
        public static String[] AccessPrivilege = new String[]
        {
            ""
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295" });
        /// <summary>
        /// The pattern describes year-month-day, "T", hours:minutes:seconds, an optional
        /// three-digit fraction and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted. This is the only
        /// meta with ReadWrite access.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"snmpClientGrpP", @"unspecified" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtEpg", "fvRtEpg", "rtsnmpEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { 
            ""
            }, new AciPropertyMeta[] { 
				DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta			});
	}
}
