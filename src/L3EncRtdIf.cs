/*
 * Holds one l3EncRtdIf object, exposing its fields only through getters, and reads it from XML and
 * writes it back. LoadFromXml copies most attributes as raw text, converting only ethpmCfgState to
 * a number, and keeps anything unknown or failing in xtraProperty. It then creates a child through
 * ClassFactory for each nested element and loads it. WriteXml writes twenty-two attributes
 * alphabetically only under the All option, then hands the same option to childWriteXml. MakeRn
 * forms encrtd-[id] from the id set by the naming constructor or the loader, and the static
 * metadata describes every attribute and the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;
using System.Dynamic;

namespace Calranex.Aci
{
    /// <summary>
    ///This class growth of file. One file 
    ///One class should be written. Class abstracts the properties, defaults, valid values, ranges, and regex. 
    ///Direct manipulation of so file is discouraged as it is not a manual file. Contribution should 
    ///be done in a way that auto-generation code is not disturbed. /// 
    /// It is representaion of the l3EncRtdIf MO
    /// </summary>
    public class L3EncRtdIf : ManagedObject
    {
        /// <summary>
        ///l3EncRtdIf:bw
        ///	Range: 0-100000000
        ///	Allowed value: "defaultValue"
        /// </summary>
        private string bw;

        /// <summary>
        ///l3EncRtdIf:id
        ///	Range: 0-4294967295
        /// </summary>
        private string id;

        /// <summary>
        ///l3EncRtdIf:modTs
        ///	Range: 0-4294967295
        ///	Valid pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        ///	Allowed value: "defaultValue", "never"
        /// </summary>
        private string modTs;

        /// <summary>
        ///l3EncRtdIf:ifConnDn
        ///	Range: 0-4294967295
        /// </summary>
        private string ifConnDn;

        /// <summary>
        ///l3EncRtdIf:mtu
        ///	Range: 576-9216
        ///	Allowed value: "defaultValue"
        /// </summary>
        private string mtu;

        /// <summary>
        ///l3EncRtdIf:mtuInherit
        ///	Range: 0-4294967295
        ///	Allowed value: "defaultValue", "false", "no", "true", "yes"
        /// </summary>
        private string mtuInherit;

        /// <summary>
        ///l3EncRtdIf:adminSt
        ///	Range: 0-4294967295
        ///	Allowed value: "defaultValue", "down", "up"
        /// </summary>
        private string adminSt;

        /// <summary>
        ///l3EncRtdIf:monPolDn
        ///	Range: 0-4294967295
        /// </summary>
        private string monPolDn;

        /// <summary>
        ///l3EncRtdIf:childAction
        /// </summary>
        private string childAction;

        /// <summary>
        ///l3EncRtdIf:encap
        ///	Range: 0-4294967295
        ///	Valid pattern: (unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)
        /// </summary>
        private string encap;

        /// <summary>
        ///l3EncRtdIf:name
        ///	Range: 0-4294967295
        /// </summary>
        private string name;

        /// <summary>
        ///l3EncRtdIf:delay
        ///	Range: 1-16777215
        ///	Allowed value: "defaultValue"
        /// </summary>
        private string delay;

        /// <summary>
        ///l3EncRtdIf:descr
        ///	Range: 0-4294967295
        ///	Allowed pattern: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        private string descr;

        /// <summary>
        ///l3EncRtdIf:lcOwn
        ///	Range: 0-4294967295
        ///	Allowed value: "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        /// </summary>
        private string lcOwn;

        /// <summary>
        ///l3EncRtdIf:linkLogEn
        ///	Range: 0-4294967295
        ///	Allowed value: "default", "defaultValue", "disable", "enable"
        /// </summary>
        private string linkLogEn;

        /// <summary>
        ///l3EncRtdIf:routerMac
        ///	Range: 0-4294967295
        ///	Valid pattern: (([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0
        /// </summary>
        private string routerMac;

        /// <summary>
        ///l3EncRtdIf:ethpmCfgFailedTs
        ///	Range: 0-4294967295
        ///	Valid pattern: [0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)
        /// </summary>
        private string ethpmCfgFailedTs;

        /// <summary>
        ///l3EncRtdIf:ethpmCfgState
        ///	Range: 0-4294967295
        /// </summary>
        private byte ethpmCfgState;

        /// <summary>
        ///l3EncRtdIf:ethpmCfgFailedBmp
        ///	Range: 0-4294967295
        /// </summary>
        private string ethpmCfgFailedBmp;

        /// <summary>
        /// Binary 1111, the low four bits; MarkDirty stores exactly this value in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        /// <summary>
        /// All fields start at their defaults: null strings and ethpmCfgState 0.
        /// </summary>
        public L3EncRtdIf()
        {
        }

        /// <summary>
        /// Constructor method is only to be used for serialization. Its suggested not to manipulate directly to use this method but its infrastructure dependent.
        /// </summary>
        public L3EncRtdIf(ManagedObject pMo)
        {
            // The parent link comes first and registration second, so AddManagedObject receives an
            // object that already refers to pMo; a null pMo fails at the AddManagedObject call at
            // the latest.
            SetParentManagedObject(pMo);

            pMo.AddManagedObject((this));

        }

        /// <summary>
        /// Constructor method is only to be used for serialization. 
        /// Its suggested not to manipulate directly to use this method but its infrastructure dependent.
        /// </summary>
        public L3EncRtdIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject((this));

            // id is set only after the parent has added this object, so it is null during that
            // call.
            this.id = id;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, which drops any bits of the old mask outside those
        /// four.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds text such as "up", "down" or "defaultValue" exactly as loaded; no getter in this
        /// class converts or checks its value.
        /// </summary>
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }

        }

        /// <summary>
        /// bw, delay and mtu are strings even though their metas give numeric ranges, so any text,
        /// "defaultValue" included, loads without conversion and never reaches the catch.
        /// </summary>
        public string Bw
        {
            get
            {
                return this.bw;
            }

        }


        /// <summary>
        /// Only derived classes and the same assembly can read childAction; every other getter here
        /// is public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }

        /// <summary>
        /// Kept as loaded; nothing in this class compares it with the 1-16777215 range in
        /// DelayMeta.
        /// </summary>
        public string Delay
        {
            get
            {
                return this.delay;
            }

        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

        }

        /// <summary>
        /// Text such as "vlan-100"; the loader does not check it against the pattern in EncapMeta.
        /// </summary>
        public string Encap
        {
            get
            {
                return this.encap;
            }

        }

        /// <summary>
        /// Stored as plain text, not split into bits, so callers get exactly the attribute string.
        /// </summary>
        public string EthpmCfgFailedBmp
        {
            get
            {
                return this.ethpmCfgFailedBmp;
            }

        }

        public string EthpmCfgFailedTs
        {
            get
            {
                return this.ethpmCfgFailedTs;
            }

        }

        /// <summary>
        /// The only numeric field in this class; it stays 0 until loaded, and values above 255
        /// never reach it.
        /// </summary>
        public byte EthpmCfgState
        {
            get
            {
                return this.ethpmCfgState;
            }

        }

        /// <summary>
        /// Set by the naming constructor or the id attribute, and used by MakeRn.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }

        }

        public string IfConnDn
        {
            get
            {
                return this.ifConnDn;
            }

        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }

        public string LinkLogEn
        {
            get
            {
                return this.linkLogEn;
            }

        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }

        }

        /// <summary>
        /// Holds text like "9000" or "defaultValue"; nothing here checks it against 576-9216.
        /// </summary>
        public string Mtu
        {
            get
            {
                return this.mtu;
            }

        }

        public string MtuInherit
        {
            get
            {
                return this.mtuInherit;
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
        /// Kept as loaded; RouterMacMeta describes six colon-separated hex pairs or the single
        /// character 0.
        /// </summary>
        public string RouterMac
        {
            get
            {
                return this.routerMac;
            }

        }

        /// <summary>
        /// Casting a ManagedObject that is not an AciBase throws InvalidCastException, and the
        /// child list is then left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((Calranex.Aci.AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies l3EncRtdIf as the element name, leaving everything else to the overload
            // that takes a name.
            WriteXml(w, "l3EncRtdIf", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object produces no output at all, its children included, since
            // the return precedes childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // With any option other than All, no attribute below is written, so the element
            // carries only its children.
            w.WriteStartElement(localName);


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bw", this.bw);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("delay", this.delay);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.All)
            {
                // dn belongs to the base class and is written exactly as stored, with no
                // derivation.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("encap", this.encap);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ethpmCfgFailedBmp", this.ethpmCfgFailedBmp);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ethpmCfgFailedTs", this.ethpmCfgFailedTs);
            }

            if (option == WriteXmlOption.All)
            {
                // The single numeric conversion on output; XmlConvert writes the byte in
                // culture-independent form, e.g. 3 as "3".
                w.WriteAttributeString("ethpmCfgState", XmlConvert.ToString(this.ethpmCfgState));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifConnDn", this.ifConnDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkLogEn", this.linkLogEn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mtu", this.mtu);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mtuInherit", this.mtuInherit);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is taken from dn by removing everything up to and including
                // the last slash. For example, ".../encrtd-[vlan-5]" gives "encrtd-[vlan-5]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("routerMac", this.routerMac);
            }

            if (option == WriteXmlOption.All)
            {
                // status comes from the base class and is written as stored; StatusMeta describes
                // its comma-separated form.
                w.WriteAttributeString("status", this.status);
            }


            // Written after all attributes, because XmlWriter rejects attributes once child
            // content has started.
            childWriteXml(w, option);

            // Closes the element opened above, after the attributes and any child elements.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills the fields from the attributes, then loads each nested element as a child. The
        /// reader ends on this element's end tag, or on its last attribute when the element is
        /// empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {

            // Taken before the reader moves onto attributes, where IsEmptyElement is always false;
            // for a self-closing element it is true and the child loop never runs.
            bool wasEmpty = r.IsEmptyElement;

            // read atttributes
            SetHandle(Acihandle);

            // Visits attributes in document order; only rn depends on that order, because it reads
            // dn.
            while (r.MoveToNextAttribute())
            {
                // One try per attribute, so a failing value is caught and the rest still load.
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "bw":
                            this.bw = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "delay":
                            this.delay = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "encap":
                            this.encap = r.Value;
                            break;
                        case "ethpmCfgFailedBmp":
                            this.ethpmCfgFailedBmp = r.Value;
                            break;
                        case "ethpmCfgFailedTs":
                            this.ethpmCfgFailedTs = r.Value;
                            break;
                        case "ethpmCfgState":
                            // Non-numeric text, or a number such as "256" that does not fit in a
                            // byte, throws; the catch keeps the raw text in xtraProperty and
                            // ethpmCfgState is not changed.
                            this.ethpmCfgState = XmlConvert.ToByte(r.Value);
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "ifConnDn":
                            this.ifConnDn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "linkLogEn":
                            this.linkLogEn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "mtu":
                            this.mtu = r.Value;
                            break;
                        case "mtuInherit":
                            this.mtuInherit = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Only an empty rn is derived, and only from a dn read earlier.
                            // Bracket depth is counted, so "a/b/encrtd-[x/y]" becomes
                            // "encrtd-[x/y]", and a dn without a slash outside brackets is copied
                            // unchanged.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "routerMac":
                            this.routerMac = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attribute names not listed above are kept under the key from
                            // Utils.FirstCharUpper; if Add throws, the catch stores the value
                            // through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (System.Exception)
                {
                    // Keeps the raw text of the attribute that failed to load, so it stays
                    // available in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so the reader must not advance into the
            // parent's nodes.
            if (wasEmpty) { return; }

            // Each child loaded by this pattern stops on its own end tag, and the next Read steps
            // past it, so the EndElement that ends this loop belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { break; }

                // Text, whitespace and comments between child elements are ignored.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name chooses the class. The child is added before it loads, so it
                // remains in the list even if its loading throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);

                this.child.Add(ch);

                ch.LoadFromXml(r, Acihandle);

            }
        }

        public override string MakeRn()
        {

            // An id of "vlan-5" gives "encrtd-[vlan-5]", and a null id gives "encrtd-[]".
            return string.Format("encrtd-[{0}]", this.id);

        }

        /// <summary>
        /// Infrastructure defination to avoid any invalid Mo.
        /// </summary>
        public string MakePDn()
        {
            // Returns the literal text None for every instance, not a path and not null.
            return string.Format("None");
        }

        /// <summary>
        /// Same five names as the privilege array given to Meta; being public and not readonly, it
        /// can be replaced at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "up" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gives 0-100000000 as the range and "defaultValue" as the allowed word, while the field
        /// itself stays a string.
        /// </summary>
        public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-100000000" });

        public static readonly AciPropertyMeta DelayMeta = new AciPropertyMeta("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });

        /// <summary>
        /// Describes at most 128 characters drawn from letters, digits, space and the listed
        /// punctuation; the loader stores descr without this check.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows unknown, or vlan-, vxlan- or nvgre- followed by a number without a leading zero:
        /// "vlan-100" fits, "vlan-0" does not.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EthpmCfgFailedBmpMeta = new AciPropertyMeta("EthpmCfgFailedBmp", "ethpmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Digits, a colon, then hh:mm:ss and a dot with an optional three-digit fraction, for
        /// example "3:12:30:45.123".
        /// </summary>
        public static readonly AciPropertyMeta EthpmCfgFailedTsMeta = new AciPropertyMeta("EthpmCfgFailedTs", "ethpmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EthpmCfgStateMeta = new AciPropertyMeta("EthpmCfgState", "ethpmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only meta marked Naming; its id fills encrtd-{[Id]} in Meta and the brackets in
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IfConnDnMeta = new AciPropertyMeta("IfConnDn", "ifConnDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists the six words this field may hold; the loader keeps whatever text arrives.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LinkLogEnMeta = new AciPropertyMeta("LinkLogEn", "linkLogEn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default", "defaultValue", "disable", "enable" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "576-9216" });

        public static readonly AciPropertyMeta MtuInheritMeta = new AciPropertyMeta("MtuInherit", "mtuInherit", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the name meta of l3DomMbrIf, this one has no pattern; it carries 1 and 128 in the
        /// two slots where DnMeta has 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1u, 128u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts six two-digit hex groups separated by colons, in either letter case, or the
        /// single character 0.
        /// </summary>
        public static readonly AciPropertyMeta RouterMacMeta = new AciPropertyMeta("RouterMac", "routerMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, as in
        /// "modified,deleted", or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The first array lists eight class names, where l3DomMbrIf has none. The twenty-one
        /// property metas match the written attributes in the same order, leaving out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3EncRtdIf", "l3EncRtdIf", "encrtd-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EthpmEncRtdIf", "FaultCounts", "FaultInst", "HealthInst", "L3RsEncPhysRtdConf", "L3RsL3If", "L3RtPseudoIf", "NwRtPathToIf" }, new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { AdminStMeta, BwMeta, DelayMeta, DescrMeta, DnMeta, EncapMeta, EthpmCfgFailedBmpMeta, EthpmCfgFailedTsMeta, EthpmCfgStateMeta, IdMeta, IfConnDnMeta, LcOwnMeta, LinkLogEnMeta, ModTsMeta, MonPolDnMeta, MtuMeta, MtuInheritMeta, NameMeta, RnMeta, RouterMacMeta, StatusMeta }
        );
    }
}
