/*
 * Holds one read-only relation object named by a target dn and moves it to and from XML.
 * LoadFromXml copies attributes into string fields, keeps unknown or failing ones in xtraProperty,
 * and loads nested elements as child objects. WriteXml writes the attributes back only for
 * WriteXmlOption.All, so a Dirty write carries just the element and its children. MakeRn builds
 * the object's rn from tDn, which comes from the two-argument constructor or from XML.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// <para>A class representing the persistent MO configRtDbgrConfigExportP:ConfigRtDbgrConfigExportP.
    /// </para>
    /// </summary>
    public class ConfigRtDbgrConfigExportP : ManagedObject
    {
        /// <summary>
        /// Constant ConfigRtDbgrConfigExportP.AccessPrivilege
        /// </summary>
        public static string[] AccessPrivilege = new string []{"admin"};
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property Dn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property LcOwn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property ModTs meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property Rn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property Status meta, variable prop for get/set access
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property TCl meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class property TDn meta, variable prop not for get/set interface
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigRtDbgrConfigExportP class meta, describes the managed object
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigRtDbgrConfigExportP", "configRtDbgrConfigExportP", "rtpolDbgrConfigExportP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Read-only here and filled only from the childAction attribute during LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
             get { return childAction; }
        }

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

        /// <summary>
        /// TDnMeta marks tDn as the naming property, and MakeRn puts it inside the rn, so the rn
        /// depends on it.
        /// </summary>
        public string TDn
        {
             get { return tDn; }
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Four bits, 0x1 through 0x8, that MarkDirty sets. WriteXml in this class tests none of
        /// them directly; they affect output only through the IsDirty check.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public ConfigRtDbgrConfigExportP() : base()
        {
        }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it right after the parent link
        /// is set.
        /// </summary>
        public ConfigRtDbgrConfigExportP(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Works like the parent constructor but also stores the target dn that MakeRn needs; it
        /// sets no dirty bit.
        /// </summary>
        public ConfigRtDbgrConfigExportP(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #region Xml Serialization
        /// <summary>
        /// Serializes all the properties in this class into xml and writes it out.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configRtDbgrConfigExportP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing. A dirty one writes an element with no
            // attributes and only its children, since every attribute below is gated on
            // WriteXmlOption.All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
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
            if (option == WriteXmlOption.All)
            {
            // An empty rn is derived from dn by removing everything up to the last '/' outside
            // square brackets. The brackets MakeRn puts around tDn matter here: dn
            // "x/rtpolDbgrConfigExportP-[a/b]" yields "rtpolDbgrConfigExportP-[a/b]", because the
            // '/' inside the brackets does not split it.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion region // Xml Serialization
        /// <summary>
        /// Deserializes this class and all its contained children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is saved before the reader moves onto attributes, where it would
            // report false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                switch(r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "tCl":
                        tCl = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "rn":
                        // The dn attribute must come before rn for this derivation, because
                        // attributes are read in document order; otherwise dn is still unset and
                        // an empty rn stays empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tDn":
                        tDn = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept under a capitalized key, but this
                        // class's WriteXml never writes xtraProperty back out.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception ex)
                {
                    // If handling an attribute throws, its raw value is stored with the indexer,
                    // which overwrites rather than adds, and the loop moves on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmpty)
            {
                return;
            }
            // Each child element loads through its own end tag, so the first EndElement reached
            // here closes this element. Non-element nodes are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                {
                    // The child is added before it loads, so a failed load leaves it in the list,
                    // partly filled.
                    child.Add(ClassFactory.CreateObject(r.Name));
                    AciBase acb = child[child.Count - 1];
                    acb.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Wraps tDn in square brackets, so tDn "a/b" gives "rtpolDbgrConfigExportP-[a/b]" and
            // a null tDn gives "rtpolDbgrConfigExportP-[]". The brackets keep any '/' inside tDn
            // from splitting the rn when it is later derived from a dn.
            return String.Format("rtpolDbgrConfigExportP-[{0}]",tDn);
        }

        public string MakePDn()
        {
            // Returns the literal "None", since String.Format with no arguments returns its format
            // string unchanged.
            return String.Format("None");
        }

    }
}
