/*
 * Models a read-only record stored as an "adcomDiffTime" XML element, whose one numeric attribute,
 * duct, is kept as a long while the others stay strings. LoadFromXml parses duct with XmlConvert
 * and stores any attribute that fails to parse in xtraProperty as raw text. It then builds nested
 * elements as children through ClassFactory. WriteXml turns duct back into text and writes the
 * attributes before the children. MakePDn returns "adcomsg/acont", the name that AdcomAwiCont's
 * MakePDn and MakeRn produce together, and that class lists AdcomDiffTime among its child classes.
 */
using System.Xml;
using System.Collections.Generic;
using System;

namespace Calranex.Aci
{
    public class AdcomDiffTime : ManagedObject
    {
        public AdcomDiffTime() {        }
        /// <summary>
        /// Sets the parent and then has the parent add this node, so both links exist when the
        /// constructor returns.
        /// </summary>
        public AdcomDiffTime(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private string childAction;
        /// <summary>
        /// Holds 0 until a duct attribute parses successfully.
        /// </summary>
        private long duct;
        private string lcOwn;
        private string modTs;
        private string name;
        public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// Bits 0 to 3 give 15.
    /// </summary>
    private const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) ;
        /// <summary>
        /// Overwrites dirtyMask0 with 15 and drops any other bits it held.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public long Duct
        {
            get
            {
                return this.duct;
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
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        /// <summary>
        /// A ManagedObject that is not an AciBase makes the cast throw before the list changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adcomDiffTime", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
           // Dirty mode on a clean node writes nothing. On a dirty node it writes the element and
           // its children but no attributes, because each attribute line requires All.
           if (option == WriteXmlOption.Dirty && !IsDirty()) return;
           w.WriteStartElement(localName);

           if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
           if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
           // XmlConvert writes the number without culture formatting, so -5 becomes "-5" and a
           // duct of 0 is still written as "0".
           if (option == WriteXmlOption.All) w.WriteAttributeString("duct", XmlConvert.ToString(this.duct));
           if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
           if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
           // For example, a dn of "adcomsg/acont/dtm" gives "dtm".
           if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
           childWriteXml(w, option);
           w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop because the reader reports false for IsEmptyElement
            // once it stands on an attribute.
            bool bIsEmpty = r.IsEmptyElement;
     SetHandle(Acihandle);
            // Each attribute gets its own try, so a bad duct value does not stop the attributes
            // after it from loading.
            while (r.MoveToNextAttribute())
            try {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "duct":
                        // A non-numeric value throws FormatException, and a value outside the long
                        // range such as "9223372036854775808" throws OverflowException. Either way
                        // the catch stores the raw text under the FirstCharUpper form of "duct",
                        // and this.duct keeps its earlier value.
                        this.duct = XmlConvert.ToInt64(r.Value);
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // Rebuilt only if dn was read earlier in the attribute list. Otherwise an
                        // empty rn is kept empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                   default:
                       // Attributes without a case are kept in xtraProperty under their
                       // FirstCharUpper name.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
               }
            } catch {
                 // Uses the indexer, so the raw value is stored even when the same key is already
                 // present.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // A self-closing element ends here, and reading further would move into the parent's
            // content.
            if (bIsEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is created by element name and added before it loads, so it stays in
                // the list even if its own loading fails.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
          // With MakePDn this gives "adcomsg/acont/dtm".
          return "dtm";
        }
        public string MakePDn() {
          return string.Format("adcomsg/acont");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property here typed as long. All the others are strings.
        /// </summary>
        public static readonly AciPropertyMeta DuctMeta = new AciPropertyMeta("Duct", "duct", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Names AdcomFormat as this class's one child class, with the XML name "adcomDiffTime" and
        /// the rn "dtm".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomDiffTime", "adcomDiffTime", "dtm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"AdcomFormat"}, new string[]{"admin"}, new AciPropertyMeta[] { DnMeta, DuctMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
        static Dictionary<string, int> propertyIndexes;
    }
}
