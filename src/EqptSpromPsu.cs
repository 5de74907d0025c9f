/*
 * Holds a read-only record of a power-supply SPROM as a managed object, with text and number
 * fields that are filled only from XML attributes and read through getters. LoadFromXml takes each
 * attribute of the current element into its matching field, keeps unknown or unconvertible ones in
 * xtraProperty, and then builds child objects from nested elements through ClassFactory, recursing
 * into each. WriteXml walks the same fields back out as attributes and then hands off to
 * childWriteXml, so a loaded tree can be written again. Static AciPropertyMeta entries describe
 * each property and are gathered in Meta. The dn, rn, status, child and xtraProperty state is
 * inherited rather than declared here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Every field is set only by LoadFromXml and exposed by a get-only property, so outside code
    /// cannot assign these values directly.
    /// </summary>
    public class EqptSpromPsu : ManagedObject {
        private string acc;
        private string cap;
        private string childAction;
        private string descr;
        private string errRsn;
        private uint id;
        private string mfgTm;
        private string modTs;
        private string model;
        private string monPolDn;
        private ushort numBlk;
        private string operSt;
        private string rev;
        private string ser;
        private string type;
        private string vendor;

        /// <summary>
        /// Leaves every field at its default: null strings, zero id and zero numBlk, until
        /// LoadFromXml fills them.
        /// </summary>
        public EqptSpromPsu() {
            }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's children, so
        /// both directions of the link exist once construction ends.
        /// </summary>
        public EqptSpromPsu(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the four low bits, the whole value MarkDirty stores into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so any previous bits above the low four
        /// are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same three role names that are passed to the Meta constructor below; the array
        /// is public and not readonly.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment", "admin", "fabric-equipment"};

        public string Acc {
            get {
                return acc;
            }
        }

        /// <summary>
        /// Each property meta passes the C# property name, the XML attribute name, the CLR type, a
        /// version value, an access type, two optional numeric bounds, an optional regex, a list of
        /// allowed values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta AccMeta = new AciPropertyMeta("Acc", "acc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {"read-only", "read-write"},
            new string[] {"0-4294967295"});

        public string Cap {
            get {
                return cap;
            }
        }

        public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap", "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {"defaultValue", "unspecified"},
            new string[] {"0-4294967295"});

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// Descr is the only read-write field besides status; its pattern allows 0 to 128
        /// characters from the listed letters, digits, space and punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Dn has no backing field in this class; it describes the inherited dn that LoadFromXml
        /// and WriteXml use.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            (uint) 0,
            (uint) 256,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        public string ErrRsn {
            get {
                return errRsn;
            }
        }

        public static readonly AciPropertyMeta ErrRsnMeta = new AciPropertyMeta("ErrRsn", "errRsn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {"accessfail", "cksumfail", "defaultValue", "none", "unknown"},
            new string[] {"0-4294967295"});

        public uint Id {
            get {
                return id;
            }
        }

        /// <summary>
        /// Id alone narrows its range list to "1-100"; the others list the full 32-bit unsigned
        /// span.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {},
            new string[] {"1-100"});

        public string MfgTm {
            get {
                return mfgTm;
            }
        }

        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset;
        /// "not-applicable" is listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "not-applicable"},
            new string[] {"0-4294967295"});

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Uses the same timestamp pattern as MfgTm, but lists "never" instead of "not-applicable"
        /// among its allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});

        public string Model {
            get {
                return model;
            }
        }

        /// <summary>
        /// Model, MonPolDn, Rev and Vendor pass 0 and a fixed upper number as the two bounds,
        /// unlike the enumerated fields, which pass null.
        /// </summary>
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            (uint) 0,
            (uint) 512,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            (uint) 0,
            (uint) 256,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        public ushort NumBlk {
            get {
                return numBlk;
            }
        }

        /// <summary>
        /// The range list says "0-4294967295", but the field is a ushort, so LoadFromXml can only
        /// store values up to 65535.
        /// </summary>
        public static readonly AciPropertyMeta NumBlkMeta = new AciPropertyMeta("NumBlk", "numBlk", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        public string OperSt {
            get {
                return operSt;
            }
        }

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {"absent", "defaultValue", "fail", "mismatch", "ok", "shut", "unknown"},
            new string[] {"0-4294967295"});

        public string Rev {
            get {
                return rev;
            }
        }

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            (uint) 0,
            (uint) 512,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Rn, like Dn, refers to the inherited rn field; WriteXml and LoadFromXml can derive it
        /// from dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            (uint) 0,
            (uint) 256,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        public string Ser {
            get {
                return ser;
            }
        }

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Matches up to two comma-terminated words from created, modified and deleted, followed by
        /// an optional last word, e.g. "created,modified" or "deleted"; an empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"});

        public string Type {
            get {
                return type;
            }
        }

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null,
            new string[] {"dimm", "flash", "sprom", "unk"},
            new string[] {"0-4294967295"});

        public string Vendor {
            get {
                return vendor;
            }
        }

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            (uint) 0,
            (uint) 512,
            null,
            new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class and XML names to the child class names, the roles and the eighteen
        /// property metas, listed in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromPsu", "eqptSpromPsu", "sppsu", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptSpCmnBlk", "EqptSpromPsuBlk", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {AccMeta, CapMeta, DescrMeta, DnMeta, ErrRsnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumBlkMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta});

        /// <summary>
        /// The cast fails with InvalidCastException if the object passed in is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name, so callers that need a different tag call the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptSpromPsu", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing, and that includes its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only when option is All; any other option that gets past
            // the check above writes the bare element and its children.
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("acc", acc);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("cap", cap);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("errRsn", errRsn);
            // Numbers go through XmlConvert so they are written in invariant form, e.g. id 3
            // becomes "3", no matter the current culture.
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("mfgTm", mfgTm);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("model", model);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("numBlk", XmlConvert.ToString(numBlk));
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("rev", rev);
            // When rn is empty and dn is set, the regex removes everything up to the last '/'
            // found outside square brackets; the balancing group d counts open brackets and the
            // conditional rejects a '/' while any remain open. For example, dn "a/b-1/c-[x/y]"
            // gives rn "c-[x/y]".
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("ser", ser);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            if (option == WriteXmlOption.All || option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", vendor);
            // Children go inside this element, after all its attributes and before the closing
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element; on return it is on the matching
        /// end element, or still on the start element if that element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving to the attributes, because once the reader is on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                       case "acc":
                            this.acc = r.Value;
                            break;

                        case "cap":
                            this.cap = r.Value;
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

                        case "errRsn":
                            this.errRsn = r.Value;
                            break;

                        case "id":
                            // A non-numeric or out-of-range value throws here; the catch below
                            // then keeps the raw text and id keeps its previous value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "mfgTm":
                            this.mfgTm = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "model":
                            this.model = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "numBlk":
                            // Values above 65535, e.g. "70000", overflow the ushort and fall to
                            // the catch in the same way.
                            this.numBlk = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "operSt":
                            this.operSt = r.Value;
                            break;

                        case "rev":
                            this.rev = r.Value;
                            break;

                        case "rn":
                            // Uses dn only if the dn attribute came earlier in the element; if rn
                            // comes first, dn is still unset and the empty rn value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "ser":
                            this.ser = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "type":
                            this.type = r.Value;
                            break;

                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        // Attributes with no matching field are kept by name, with the first
                        // character passed through Utils.FirstCharUpper, so they are not lost.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Uses the indexer, not Add, so a failed conversion, or a failing Add in the
                    // default case, still records the raw value under that name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag to read, so going on would consume
            // the parent's following nodes.
            if (isEmptyElement) return;
            // Stops at the first end element at this level, which is this element's own closing
            // tag, because each nested LoadFromXml consumes its child's content through that
            // child's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                	return;
                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name picks the class to create, and the new object is added to child
                // before it loads, so it is kept even if its own loading stops partway.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
        			ch.LoadFromXml(r, Acihandle);
        	}
        }

        /// <summary>
        /// Always returns the literal text "None"; string.Format with no arguments leaves it
        /// unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
