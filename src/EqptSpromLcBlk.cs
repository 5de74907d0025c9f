/*
 * Holds a fixed set of numeric and string fields that are filled from the attributes of an XML
 * element and written back as an element with the same attribute names. LoadFromXml parses each
 * attribute into its typed field and puts unknown or unparsable ones into xtraProperty. It then
 * creates and loads nested child objects through ClassFactory, and WriteXml emits the fields
 * followed by those children through childWriteXml. The constructor that takes a parent links the
 * object into a tree in both directions. The static AciPropertyMeta and AciMoMeta values describe
 * each attribute's type, access, length limits, pattern and range for code that inspects the class
 * by metadata.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Web;

using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{

    /// <summary>
    /// Has no setters for its fields: values reach them only through LoadFromXml, so a new instance
    /// holds zeros and nulls until it is loaded.
    /// </summary>
    public class EqptSpromLcBlk : ManagedObject
    {
        #region Managed Object properties members

        private ushort ambT;
        /// <summary>
        /// Loaded from XML like the other fields, but its property is protected internal, so it is
        /// not visible to outside callers.
        /// </summary>
        private string childAction;
        private ushort cksum;
        private ushort coolRq;
        private ushort crdIdx;
        private ushort eobcN;
        private ushort epldN;
        private ushort epldV;
        /// <summary>
        /// Stored as ulong, unlike the ushort fields, so values above 65535 parse here without
        /// overflowing.
        /// </summary>
        private ulong fbits;
        private ulong hwCBits;
        private ushort len;
        private string macB;
        private ushort macL;
        private ushort maxCPwr;
        private string modTs;
        private ushort sig;
        private ushort sramSz;
        private ushort ver;

        #endregion

        #region constructors
        public EqptSpromLcBlk(): base()
        {
        }
        /// <summary>
        /// Calls SetParentManagedObject before AddManagedObject, so the child already points to its
        /// parent when the parent registers it; a null pMo throws at AddManagedObject after the
        /// parent reference has been set.
        /// </summary>
        public EqptSpromLcBlk(ManagedObject pMo)
        {

            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        #endregion

        #region dirty handling
        /// <summary>
        /// The value 15 sets the four lowest bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public override void MarkDirty()
        {
            // Replaces the whole mask rather than OR-ing into it, so any other bits already set in
            // dirtyMask0 are cleared.
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region public properties

        public ushort AmbT { get { return this.ambT; } }

        protected internal string ChildAction { get { return this.childAction; } }

        public ushort Cksum { get { return this.cksum; } }

        public ushort CoolRq { get { return this.coolRq; } }

        public ushort CrdIdx { get { return this.crdIdx; } }

        public ushort EobcN { get { return this.eobcN; } }

        public ushort EpldN { get { return this.epldN; } }

        public ushort EpldV { get { return this.epldV; } }

        public ulong Fbits { get { return this.fbits; } }

        public ulong HwCBits { get { return this.hwCBits; } }

        public ushort Len { get { return this.len; } }

        public string MacB { get { return this.macB; } }

        public ushort MacL { get { return this.macL; } }

        public ushort MaxCPwr { get { return this.maxCPwr; } }

        public string ModTs { get { return this.modTs; } }

        public ushort Sig { get { return this.sig; } }

        public ushort SramSz { get { return this.sramSz; } }

        public ushort Ver { get { return this.ver; } }

       #endregion
                /// <summary>
                /// Casts to AciBase before adding, so passing a ManagedObject that is not an
                /// AciBase throws InvalidCastException and nothing is added.
                /// </summary>
                public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "eqptSpromLcBlk" as the element name, the same XML name that Meta registers for
            // this class.
            WriteXml(w, "eqptSpromLcBlk", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and an object that is not dirty, nothing is written at all,
            // not even an empty element or the children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each attribute below is written only when option is All; with any other option that
            // gets past the dirty check, the element is written with no attributes and only its
            // children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ambT", XmlConvert.ToString(this.ambT));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cksum", XmlConvert.ToString(this.cksum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("coolRq", XmlConvert.ToString(this.coolRq));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("crdIdx", XmlConvert.ToString(this.crdIdx));
            }
            if(option == WriteXmlOption.All)
            {
                // dn, rn and status have no fields in this class; the writer reads the inherited
                // members of the same names.
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("eobcN", XmlConvert.ToString(this.eobcN));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epldN", XmlConvert.ToString(this.epldN));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epldV", XmlConvert.ToString(this.epldV));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fbits", XmlConvert.ToString(this.fbits));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("hwCBits", XmlConvert.ToString(this.hwCBits));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("len", XmlConvert.ToString(this.len));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("macB", this.macB);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("macL", XmlConvert.ToString(this.macL));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxCPwr", XmlConvert.ToString(this.maxCPwr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
                // tracks bracket depth and removes the longest prefix that ends in a '/' at depth
                // zero. For example, "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the '/' inside
                // the brackets has depth one. A dn with no '/' outside brackets does not match,
                // and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sig", XmlConvert.ToString(this.sig));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sramSz", XmlConvert.ToString(this.sramSz));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ver", XmlConvert.ToString(this.ver));
            }
            // Children are written inside this element, after all of its attributes and before the
            // end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on. Every attribute becomes either a field or
        /// an xtraProperty entry. Every nested element becomes a child created by ClassFactory, and
        /// the method returns with the reader on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element; despite its name, fullElement
            // is true for a self-closing element.
            bool fullElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each case overwrites the field, so an attribute that appears twice ends with its
            // last value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Parsing happens before assignment, so a value that fails to parse, such
                        // as ambT="70000", which overflows a ushort, leaves the field at its
                        // previous value and goes to the catch block.
                        case "ambT":
                            this.ambT = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cksum":
                            this.cksum = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "coolRq":
                            this.coolRq = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "crdIdx":
                            this.crdIdx = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "eobcN":
                            this.eobcN = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "epldN":
                            this.epldN = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "epldV":
                            this.epldV = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "fbits":
                            this.fbits = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "hwCBits":
                            this.hwCBits = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "len":
                            this.len = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "macB":
                            this.macB = r.Value;
                            break;
                        case "macL":
                            this.macL = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "maxCPwr":
                            this.maxCPwr = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn with the same regex as WriteXml, but only when dn
                            // was read earlier. If the empty rn attribute comes before dn in the
                            // element, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "sig":
                            this.sig = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "sramSz":
                            this.sramSz = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ver":
                            this.ver = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes this class does not know are kept as strings, keyed by
                            // the result of Utils.FirstCharUpper on the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                // Any exception in the switch, whether a failed conversion or an Add that throws,
                // ends here. The raw string is then stored or overwritten in xtraProperty under
                // the same key, so the value is kept as text instead of being lost.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so reading further would consume nodes that
            // belong to the parent.
            if (fullElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes up to and including its own end tag. The next
                // end tag seen at this level is therefore this element's, and the method stops
                // with the reader on it.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name alone picks the type to create, and the child is added to the
                // list before its own attributes and children are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                // Passes the same handle down, so the whole subtree loaded in one call shares it.
                mo.LoadFromXml(r, Acihandle);
            }

        }


        #region Naming  properties

        /// <summary>
        /// Returns the constant "splc" on every call; the format string has no placeholders and the
        /// result does not depend on any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"splc");
        }
        #endregion
        /// <summary>
        /// Lists the same three privilege names that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                    "access-equipment",
                                                    "admin",
                                                    "fabric-equipment",
                                                    };
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type, the version
        /// value, the access type, optional minimum and maximum lengths, an optional pattern, named
        /// constants and the range list. All properties here share the range "0-4294967295", even
        /// though most are stored as ushort.
        /// </summary>
        public static readonly AciPropertyMeta AmbTMeta = new AciPropertyMeta("AmbT", "ambT", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta CoolRqMeta = new AciPropertyMeta("CoolRq", "coolRq", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta CrdIdxMeta = new AciPropertyMeta("CrdIdx", "crdIdx", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        /// <summary>
        /// Gives a length limit of 0 to 256, the same limits as RnMeta; MacBMeta allows up to 512.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta EobcNMeta = new AciPropertyMeta("EobcN", "eobcN", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta EpldNMeta = new AciPropertyMeta("EpldN", "epldN", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta EpldVMeta = new AciPropertyMeta("EpldV", "epldV", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta FbitsMeta = new AciPropertyMeta("Fbits", "fbits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta HwCBitsMeta = new AciPropertyMeta("HwCBits", "hwCBits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL", "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta MaxCPwrMeta = new AciPropertyMeta("MaxCPwr", "maxCPwr", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        /// <summary>
        /// The pattern accepts a date and time such as 2020-01-31T23:59:59, optionally with three
        /// millisecond digits and a +hh:mm offset. The constants list pairs the name "defaultValue"
        /// with the value "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta SramSzMeta = new AciPropertyMeta("SramSz", "sramSz", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        /// <summary>
        /// The only ReadWrite property in this list. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified",
        /// and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} )
                    {
                        
                    };

        /// <summary>
        /// The metadata gives the class name, the XML element name "eqptSpromLcBlk", the string
        /// "splcblk", access type OutputOnly and a list of the two names EqptSpPd and EqptSpSd. It
        /// also carries the privileges and the property metadata in alphabetical order, which
        /// includes Dn, Rn and Status even though they are not fields of this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromLcBlk","eqptSpromLcBlk","splcblk", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptSpPd","EqptSpSd",}, new string[] {"access-equipment","admin","fabric-equipment",}, new AciPropertyMeta[]{ AmbTMeta, CksumMeta, CoolRqMeta, CrdIdxMeta, DnMeta, EobcNMeta, EpldNMeta, EpldVMeta, FbitsMeta, HwCBitsMeta, LenMeta, MacBMeta, MacLMeta, MaxCPwrMeta, ModTsMeta, RnMeta, SigMeta, SramSzMeta, StatusMeta, VerMeta, });
    }
}
