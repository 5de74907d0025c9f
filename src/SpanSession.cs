/*
 * Holds one session object, read from and written to XML, whose relative name comes from its name
 * field. Static metadata describes each attribute, its allowed values and the class itself.
 * LoadFromXml fills the private fields from the reader's current element, converting the two byte
 * fields with XmlConvert and sending unknown or unconvertible values to xtraProperty, then builds
 * children through ClassFactory. WriteXml writes the same attributes back in alphabetical order
 * followed by the children. MakeRn uses name and MakePDn returns a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Collections = System.Collections;

namespace Calranex.Aci
{

    /// <summary>
    /// Only getters are public, so the fields are filled solely by LoadFromXml; the parent-only
    /// constructor sets no naming value.
    /// </summary>
    public class SpanSession : ManagedObject
    {
        /// <summary>
        /// Kept with its leading underscore because the attribute name starts with a capital
        /// letter, and WriteXml and LoadFromXml use "ASrcGrpDn" unchanged.
        /// </summary>
        private string _ASrcGrpDn;
        private string adminSt;
        private string childAction;
        private string descr;
        /// <summary>
        /// Stays 0 until an "id" attribute is parsed; WriteXml writes it as a number even then.
        /// </summary>
        private byte id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string spanCfgFailedBmp;
        private string spanCfgFailedTs;
        /// <summary>
        /// Stored as a byte, so a value above 255 in the XML cannot be parsed into it.
        /// </summary>
        private byte spanCfgState;
        /// <summary>
        /// Sets the low four bits; MarkDirty copies this whole value into dirtyMask0 rather than
        /// OR-ing single field bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same two privilege names that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };
        //Properties
        public static readonly AciPropertyMeta ASrcGrpDnMeta = new AciPropertyMeta("ASrcGrpDn", "ASrcGrpDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"disabled", @"enabled" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The allowed range here is 1-48, but LoadFromXml only converts the text to a byte and
        /// never checks it against this range.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {}, new string[] { "1-48" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Name is the only property with Naming access, limited by its pattern to 1-128 letters,
        /// digits, dash, dot, colon or underscore, and Meta's rn pattern uses it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta SpanCfgFailedBmpMeta = new AciPropertyMeta("SpanCfgFailedBmp", "spanCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta SpanCfgFailedTsMeta = new AciPropertyMeta("SpanCfgFailedTs", "spanCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta SpanCfgStateMeta = new AciPropertyMeta("SpanCfgState", "spanCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        			
        /// <summary>
        /// The rn pattern "session-{name}" is the same shape MakeRn formats; the first string array
        /// lists nine class names.
        /// </summary>
        public static readonly  AciMoMeta Meta=new AciMoMeta("SpanSession", "spanSession", "session-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  "AaaDomainRef" , "AaaIDomainRef" , "FaultCounts" , "HealthInst" , "SpanERDestination" , "SpanFabSource" , "SpanLDestination" , "SpanRsSessionToDomainRef" , "SpanSource"  }, new string[] {  "admin" , "tenant-protocol-l2" }, new AciPropertyMeta[] {  ASrcGrpDnMeta , AdminStMeta , DescrMeta , DnMeta , IdMeta , LcOwnMeta , ModTsMeta , MonPolDnMeta , NameMeta , RnMeta , SpanCfgFailedBmpMeta , SpanCfgFailedTsMeta , SpanCfgStateMeta , StatusMeta  } );

        public SpanSession () {}

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's children, so
        /// the parent must not be null.
        /// </summary>
        public SpanSession(ManagedObject pMo) {
           
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags every tracked field at once, so a later WriteXml with the Dirty option no longer
        /// returns early on IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string ASrcGrpDn => _ASrcGrpDn;

        public string AdminSt => adminSt;

        protected internal string ChildAction => childAction;

        public string Descr => descr;

        public byte Id => id;

        public string LcOwn => lcOwn;

        public string ModTs => modTs;

        public string MonPolDn => monPolDn;

        public string Name => name;

        public string SpanCfgFailedBmp => spanCfgFailedBmp;

        public string SpanCfgFailedTs => spanCfgFailedTs;

        public byte SpanCfgState => spanCfgState;


        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanSession", option);
        }

        /// <summary>
        /// With Dirty and a clean object nothing is written. Each attribute is guarded by option ==
        /// All, so under any other option only the element, its children and the closing tag are
        /// written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if( option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }           
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ASrcGrpDn", _ASrcGrpDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives the invariant decimal form, so id 12 is written as "12"
                // whatever the current culture.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is taken from dn by removing everything up to the last
                // slash outside square brackets; for dn "sys/span/session-s1" this leaves
                // "session-s1", the same form MakeRn builds. A dn with no such slash is kept
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgFailedBmp", spanCfgFailedBmp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgFailedTs", spanCfgFailedTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgState", XmlConvert.ToString(spanCfgState));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with the reader on this object's start element; it returns with the
        /// reader on this element's end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "ASrcGrpDn":
                            this._ASrcGrpDn = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // XmlConvert.ToByte throws on text that is not a whole number from 0
                            // to 255, for example "300" or "abc"; the catch then stores the raw
                            // text under "Id" in xtraProperty and id keeps its previous value.
                            this.id = XmlConvert.ToByte( r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is rebuilt from dn, so it only works when the
                            // dn attribute was read earlier in the same element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "spanCfgFailedBmp":
                            this.spanCfgFailedBmp = r.Value;
                            break;
                        case "spanCfgFailedTs":
                            this.spanCfgFailedTs = r.Value;
                            break;
                        case "spanCfgState":
                            // Parsed the same way as id, so an unconvertible value ends up in
                            // xtraProperty under "SpanCfgState" and the field is left unchanged.
                            this.spanCfgState = XmlConvert.ToByte( r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first character
                            // upper-cased, so "foo" is stored as "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Both a failed byte conversion and a failing Add land here; the indexer sets
                    // the value, so the load carries on with the next attribute instead of
                    // stopping.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag to read past.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child reads through its own end tag, so the first end element met here
                // closes this session element.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes an object chosen by its tag name; it is added to the
                // children first and then loads its own subtree with the same handle.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// For name "s1" this returns "session-s1"; a null name gives "session-" with nothing after
        /// the dash.
        /// </summary>
        public override string MakeRn() {
            return string.Format("session-{0}", name);
        }
        /// <summary>
        /// Always returns the fixed path "sys/span"; the format string has no placeholders, so
        /// nothing from this object goes into it.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/span");
        }

    }
}
