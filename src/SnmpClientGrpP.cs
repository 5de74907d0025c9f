/*
 * Models one managed object whose relative name is "clgrp-" plus its name. Its own fields come
 * from XML attributes, with unknown attributes kept as extra properties, and nested elements
 * become child objects built by the class factory. Descr and Name are the only public setters;
 * each validates its value against its regex attribute and then sets a bit in the inherited
 * dirtyMask0. WriteXml reads those bits so that a Dirty write sends only changed attributes, while
 * an All write also emits the read-only ones. Static metadata at the end describes each attribute
 * and the object's RN format.
 */
using ManagedObject = Calranex.Aci.ManagedObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public partial class SnmpClientGrpP: ManagedObject
    {
        #region Properties

        /// <summary>
        /// The fields below without setters (childAction, epgDn, lcOwn, modTs, uid) are assigned
        /// only by LoadFromXml and are written back only under WriteXmlOption.All.
        /// </summary>
        private string childAction;

        private string descr;

        private string epgDn;

        private string lcOwn;

        private string modTs;

        private string name;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; a value outside that range is
        /// kept as an extra property instead (see LoadFromXml).
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Field Mask constants
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x000010;
        /// <summary>
        /// Bits 0x01, 0x02, 0x04 and 0x08 are tested directly in WriteXml for dn, rn, status and
        /// the extra properties; 0x10 and 0x20 here mark descr and name.
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x000020;
        /// <summary>
        /// All six bits together (0x3f = 0x01|0x02|0x04|0x08|0x10|0x20), used by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x00003f;

        #endregion



        private static Dictionary<string, int> propertyIndex;

        public SnmpClientGrpP() : base() { }

        /// <summary>
        /// Sets this object's parent first, then registers it in the parent's collection, so it is
        /// linked from both sides once constructed.
        /// </summary>
        public SnmpClientGrpP(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks mo as dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Setting every bit makes a later Dirty write emit dn, rn, status, descr, name and the
            // extra properties, not just the fields changed through setters.
            dirtyMask0 = FLD_MASK0;
        }
        #region ChildAction
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        #endregion
        #region Descr

        /// <summary>
        /// Allows 0 to 128 characters, so an empty description passes; the same pattern,
        /// unanchored, appears in DescrMeta.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // Validation runs before the mask and field change, so a value that fails the
                // pattern throws ValidationException and leaves both the field and dirtyMask0
                // untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
                dirtyMask0 |= (uint)FLD_MASK0_DESCR;
                descr = value;
            }
        }
        #endregion
        #region EpgDn
        public string EpgDn
        {
            get
            {
                return epgDn;
            }
        }
        #endregion
        #region LcOwn
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        #endregion
        #region ModTs
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        #endregion
        #region Name

        /// <summary>
        /// One to 64 letters, digits, '-', '.', ':' or '_'; this value becomes the tail of the RN
        /// built by MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // As with Descr, an invalid name throws before the dirty bit is set or the field
                // changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
                dirtyMask0 |= (uint)FLD_MASK0_NAME;
                name = value;
            }
        }
        #endregion
        #region Uid
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        #endregion
        #region add child
        /*
         * Add child mo to this mo
         */
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the object passed is not an AciBase.
            child.Add((AciBase)mo);
        }
        #endregion

        /// <summary>
        /// Writes data to XML
        /// </summary>
        /// <param name="w">XmlWrite to write data into</param>
        /// <param name="option">Specifies what to write. Optional. default is WriteXmlOption.All</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name "snmpClientGrpP", which matches the XML name in Meta.
            WriteXml(w, "snmpClientGrpP", option);
        }
        /// <summary>
        /// Writes data to XML with given name
        /// </summary>
        /// <param name="w">XmlWrite to write data into</param>
        /// <param name="localName">name for the node</param>
        /// <param name="option">Specifies what to write. Optional. default is WriteXmlOption.All</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only attributes such as this one are written only under All; every option other
            // than Dirty writes the settable attributes unconditionally.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0001) != 0)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("epgDn", epgDn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            // When rn is empty but dn is known, the RN is taken from the dn: the regex counts
            // square brackets and removes everything up to the last '/' outside brackets, so
            // "uni/tn-a/ap-[x/y]" yields "ap-[x/y]". The derived value is written but not stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0002) != 0)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0004) != 0)
                w.WriteAttributeString("status", status);
            // Skipped when an extra property named "Uid" exists, which happens when the uid
            // attribute failed to parse; the raw text is then written by the extra-property loop
            // as "uid" instead.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0008) != 0)
            {
                foreach ( string key in xtraProperty.Keys)
                {
                    // Keys were stored with an upper-cased first letter, so lower-casing here
                    // restores the attribute name as it was read.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load DN from XML
        /// </summary>
        /// <param name="r">XmlReader to be used. It is expected to be at the start of the element</param>
        /// <param name="Acihandle">Instance of AciHandle to be attached to the loaded Mo. Optional.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, so the rn case can only derive a value
            // from dn when the dn attribute came earlier.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epgDn":
                            epgDn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Same bracket-aware regex as in WriteXml: an empty rn becomes the
                            // last dn segment outside square brackets, and if dn is not yet known
                            // the empty value is stored as is.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A non-numeric value throws FormatException and one above 65535
                            // throws OverflowException, for example "70000"; both land in the
                            // catch below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with their first letter upper-cased, and
                            // WriteXml lower-cases them again so they round-trip.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch
                {
                    // Reached when a parse fails or when Add meets a key already present; the
                    // indexer stores or overwrites the value, so the last duplicate wins and a bad
                    // uid is kept as text under "Uid".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;
            // Reads past the start tag; each child element is handed to its own LoadFromXml, and
            // the loop returns at the first end element it sees, which is taken to be this
            // element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element's local name picks the class to instantiate; the child is added
                // before it loads so that it is listed even if loading throws part way.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the RN of the MO
        /// </summary>
        /// <returns>the RN string</returns>
        public override string MakeRn()
        {
            // For name "grp1" this returns "clgrp-grp1", matching the "clgrp-{name}" format in
            // Meta.
            return String.Format("clgrp-{0}", name);
        }

        /// <summary>
        /// Returns the parent DN pattern of the MO
        /// </summary>
        public string MakePDn()
        {
            // Returns the literal text "None" rather than a DN pattern.
            return String.Format(@"None");
        }

        /// <summary>
        /// Holds the same two privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-mgmt" };
        /// <summary>
        /// The property metas below list each attribute's C# name, XML name, value type and access
        /// type; only Name is marked Naming, as the RN is built from it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Ties the class and XML names to the RN format "clgrp-{name}" and to the nine property
        /// metas, listed in the same order as the attributes WriteXml writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpClientGrpP", "snmpClientGrpP", "clgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "SnmpClientP", "SnmpRsClientGrpToEpp", "SnmpRsEpg" }, new string[] { "admin", "fabric-protocol-mgmt" }, new AciPropertyMeta[] { DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });

    }
}
