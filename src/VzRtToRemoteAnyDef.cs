/*
 * Represents one relation record whose attributes are loaded from and saved to a
 * vzRtToRemoteAnyDef XML element. Loading fills the private fields from the attributes, stores
 * unrecognised attributes in xtraProperty, and creates a child object for each nested element via
 * ClassFactory. Saving writes all attributes only under WriteXmlOption.All, then the children. The
 * record's relative name is derived from tDn by MakeRn, and its static meta block lists access
 * rules and allowed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
namespace Calranex.Aci
{
public class VzRtToRemoteAnyDef : ManagedObject
{
        #region Constructors
        /// <summary>
        /// Leaves every field null and has no parent, which is how ClassFactory-created children
        /// start before LoadFromXml fills them.
        /// </summary>
        public VzRtToRemoteAnyDef()
            : base()
        {
        }

        public VzRtToRemoteAnyDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VzRtToRemoteAnyDef(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
           // tDn is the naming property, so this is the constructor to use when MakeRn must work
           // before any load.
           this.tDn = tDn;
        }
        #endregion

        #region ManageObject functions
        public override void MarkDirty()
        {
            // Sets all four bits of FLD_MASK0, replacing the previous mask value.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region property functions
        private string childAction;
        /// <summary>
        /// This is read-only API for childAction
        /// </summary>
        [Description("This is read-only API for childAction")]
        [Display(Name="childAction")]
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        private string lcOwn;
        /// <summary>
        /// This is read-only API for lcOwn
        /// </summary>
        [Description("This is read-only API for lcOwn")]
        [Display(Name="lcOwn")]
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        private string modTs;
        /// <summary>
        /// This is read-only API for modTs
        /// </summary>
        [Description("This is read-only API for modTs")]
        [Display(Name="modTs")]
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        private string tCl;
        /// <summary>
        /// This is read-only API for tCl
        /// </summary>
        [Description("This is read-only API for tCl")]
        [Display(Name="tCl")]
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        private string tDn;
        /// <summary>
        /// This is read-only API for tDn
        /// </summary>
        [Description("This is read-only API for tDn")]
        [Display(Name="tDn")]
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        #endregion

        private const uint FLD_MASK0 = (uint)(0x1L << 0 | 0x1L << 1 | 0x1L << 2 | 0x1L << 3);

        #region Container functions
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes, without
        /// setting a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region WriteXml & LoadFromXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRtToRemoteAnyDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object is dropped entirely from Dirty output, with no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("childAction", this.childAction);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("dn", this.dn);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("modTs", this.modTs);
            // An unset rn is derived from dn by cutting everything up to the last slash that lies
            // outside brackets. For example, "uni/tn-a/rtfvToRemoteAnyDef-[uni/tn-b/x]" gives
            // "rtfvToRemoteAnyDef-[uni/tn-b/x]".
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("status", this.status);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("tCl", this.tCl);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("tDn", this.tDn);
            // Children must come after the attributes, since XmlWriter allows no attributes once
            // element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop moves the reader off the element node, where
            // IsEmptyElement would no longer describe the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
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
                        // An empty rn attribute is replaced by the dn-derived value only if dn was
                        // read before it, while a missing rn attribute leaves rn null.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Attributes without a field are kept, keyed by Utils.FirstCharUpper of
                        // their name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }
            }
            // Returning here matters because an empty element has no end tag, so the loop below
            // would run on into sibling nodes.
            if (isEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Only element nodes create children, while text, whitespace and other nodes are
                // skipped by the check above.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region GetMo functions
        // No GetMo Methods
        #endregion
        #region Naming functions
        public override string MakeRn()
        {
            // For example, tDn "uni/tn-a" yields "rtfvToRemoteAnyDef-[uni/tn-a]".
            return string.Format("rtfvToRemoteAnyDef-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Always the literal "None", independent of any field.
            return string.Format("None");
        }
        #endregion
        #region Aci meta
        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// tCl is limited to defaultValue, fvPndgAnyDefCont and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "fvPndgAnyDefCont", "unspecified"}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The only property marked Naming, and it matches both MakeRn and the {[TDn]} part of the
        /// Meta name pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 1 << 8, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        private static Dictionary<string, int> propertyIndexMap;

        /// <summary>
        /// The object type is OutputOnly, with "admin" as its privilege, the same value as
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtToRemoteAnyDef",
            "vzRtToRemoteAnyDef", "rtfvToRemoteAnyDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
            new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
        );
        #endregion
    }
}
