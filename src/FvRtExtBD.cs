/*
 * Models one fvRtExtBD element, with a uint tSKey alongside the string fields. LoadFromXml parses
 * attributes into fields, converting tSKey with XmlConvert, and builds child objects recursively.
 * WriteXml writes the fields back, including tSKey as a decimal string, and then the children.
 * Unlike the bracketed forms, the relative name has no key part: Meta's pattern is the fixed
 * "rtextBD", and no MakeRn override or tDn constructor exists here.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;


    public class FvRtExtBD : ManagedObject 
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private uint tSKey;
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndexMap = null;

        public FvRtExtBD() : base()
        {
        }

        /// <summary>
        /// Parents this object to pMo and adds it to pMo's children. No field is set until
        /// LoadFromXml runs.
        /// </summary>
        public FvRtExtBD(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 0xf, discarding any other bits.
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
        /// Holds 0 until a tSKey attribute parses successfully.
        /// </summary>
        public uint TSKey
        {
            get
            {
                return this.tSKey;
            }
        }

        /// <summary>
        /// Appends only; the parent link of mo is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtExtBD", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the whole subtree when writing Dirty and the object is clean.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute, tSKey included, depends on option being All. In Dirty mode only the
            // start tag and the children are written.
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
                // Derives rn from dn when rn is empty by removing everything through the last
                // slash outside brackets. For example, dn "uni/tn-a/BD-b/rtextBD" becomes
                // "rtextBD".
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
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the uint in invariant decimal form, so an unset key is written
                // as "0".
                w.WriteAttributeString("tSKey", XmlConvert.ToString(this.tSKey));
            }

            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute walk, because the flag is false once the reader is on an
            // attribute.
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
                        // Uses dn only if the dn attribute came before rn.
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
                    case "tSKey":
                        // ToUInt32 throws on non-numeric text such as "abc" and on out-of-range
                        // text such as "-1" or "4294967296". The field then keeps its previous
                        // value and the catch below records the raw text.
                        this.tSKey = XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            	}
            	catch(Exception)
            	{
            		// For a failed tSKey conversion, this stores the raw text in xtraProperty
            		// under the key Utils.FirstCharUpper gives for "tSKey".
            		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            	}
            }

            // A self-closing element ends here, with no child loop.
            if (isEmpty)
            {
                return;
            }

            // Each child consumes its own subtree, so the first EndElement here is this element's
            // end. Non-element nodes are skipped.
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

                // The child is created from its element name, listed, then loaded with the same
                // handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Returns "None" in every case.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        public static String[] AccessPrivilege = new String[]
        {
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"l2BD", @"unspecified" }, new string[] {"0-4294967295" });
        /// <summary>
        /// Unlike the bracketed forms, tDn has ReadOnly rather than Naming access, since the fixed
        /// "rtextBD" name does not include it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// The "1-4096" entry is not checked by LoadFromXml, which accepts any uint, 0 included.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"1-4096" });
        /// <summary>
        /// Lists eight property metas, TSKeyMeta included, under the fixed naming pattern "rtextBD"
        /// and the single privilege "admin".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtExtBD", "fvRtExtBD", "rtextBD", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { 
            "admin"
            }, new AciPropertyMeta[] { 
				DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta			});
	}
}
