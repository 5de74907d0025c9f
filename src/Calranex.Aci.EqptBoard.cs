/*
 * Converts a read-only equipment board record to and from XML. LoadFromXml fills the private
 * fields from the element's attributes and builds nested objects through ClassFactory. WriteXml
 * turns the same fields back into an element, then writes the child list that AddChild, the
 * parent-taking constructor and LoadFromXml all add to. Within this class the fields are set only
 * in LoadFromXml, so the getters show whatever was last loaded. The static metadata records each
 * property's XML name, type, access and allowed values or patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// EqptBoard
    /// A class that represents the persistent class configuration information of a managed object.
    /// </summary>
    public class EqptBoard : ManagedObject
    {
        /// <summary>
        /// Every field keeps its C# default (null strings, zero numbers) until LoadFromXml runs.
        /// </summary>
        public EqptBoard() : base()
        {
        }
        /// <summary>
        /// Links both ways: the board records pMo as its parent and pMo adds the board to its own
        /// list. pMo is dereferenced, so a null parent cannot work.
        /// </summary>
        public EqptBoard(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        /// <summary>
        /// To add child managed object
        /// </summary>
        /// <param name="mo">AciManagedObject mo</param>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);//Add a child
        }

        /// <summary>
        /// Uses "eqptBoard", the same XML name passed to Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptBoard", option);
        }

        /// <summary>
        /// With All, every field becomes an attribute and the children follow. With Dirty, a clean
        /// board writes nothing, and a dirty one writes a bare element and passes Dirty on to its
        /// children. Any option other than All writes no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // This return also skips the children, so dirty children under a clean board are not
            // written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("hwVer", hwVer);
            // XmlConvert writes culture-independent digits, for example id 7 gives "7", which
            // XmlConvert.ToUInt32 in LoadFromXml reads back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("macB", macB);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("macL", XmlConvert.ToString(macL));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mfgTm", mfgTm);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", model);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numP", numP);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pwrSt", pwrSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rdSt", rdSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rev", rev);
            // When rn is empty but dn is set, writes the part of dn after the last slash that is
            // not inside square brackets. The group d counts open brackets, and the conditional
            // fails unless the count is back to zero. For example, "sys/ch/bslot/board" gives
            // "board" and "a/x-[p/q]" gives "x-[p/q]". A dn with no such slash is written whole.
            // The rn field itself is left unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ser", ser);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("swCId", XmlConvert.ToString(swCId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("upTs", upTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", vendor);
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read first: once the reader moves onto an attribute node, it no longer
            // reports whether the element was empty.
            Boolean IsEmpty = r.IsEmptyElement;
            // The same handle is stored here and passed to every child loaded below.
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for the rn case below.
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
                        case "hwVer":
                            hwVer = r.Value;
                            break;
                        case "id":
                            // Text such as "-1" or "4294967296" makes XmlConvert throw. The catch
                            // then keeps the raw text, and id keeps its earlier value.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "macB":
                            macB = r.Value;
                            break;
                        case "macL":
                            // macL is a ushort, so "65535" is the largest accepted value and
                            // "65536" goes to the catch.
                            macL = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mfgTm":
                            mfgTm = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "model":
                            model = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "numP":
                            numP = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "pwrSt":
                            pwrSt = r.Value;
                            break;
                        case "rdSt":
                            rdSt = r.Value;
                            break;
                        case "rev":
                            rev = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn with the same pattern as WriteXml, but only if dn
                            // came earlier in the element. If dn follows rn, an empty rn stays
                            // empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ser":
                            ser = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "swCId":
                            swCId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "upTs":
                            upTs = r.Value;
                            break;
                        case "vendor":
                            vendor = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under Utils.FirstCharUpper of their
                            // name rather than being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a conversion or from the Add above lands here. Assigning
                    // through the indexer stores the raw text, and the loop goes on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would step into its
            // siblings.
            if (IsEmpty)
                return;

            // Each child loader of this kind stops on its own end tag, so the first end tag seen
            // at this level closes this board and leaves the reader on it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    /*do nothing*/            ;
                else
                {
                    // The element name alone picks the class to create. The child is added before
                    // it loads, so it stays in the list even if its load throws.
                    AciBase acbase = ClassFactory.CreateObject(r.Name);
                    child.Add(acbase);//Auto add managed object children here
                    acbase.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Returns a fixed parent DN that does not depend on any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/ch/bslot");
        }
        /// <summary>
        /// Holds the same three privileges passed to Meta, but as a separate, writable array.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};
        /// <summary>
        /// Descr and Status are the only ReadWrite properties here; all others are ReadOnly. Descr
        /// also carries a pattern allowing up to 128 of the listed characters.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL", "macL", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// MfgTm, ModTs and UpTs share one timestamp pattern. MfgTm and ModTs also list named
        /// values besides it.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","not-applicable",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// NumP is the only property whose range is "0-256" instead of "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta NumPMeta = new AciPropertyMeta("NumP", "numP", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue",}, new string[]{"0-256"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"absent","defaultValue","dnld","err-pwr-down","fail","ha-seq-fail","init","inserted","mismatch","offline","online","present","pwr-down","pwr-up","reg-failure","removed","srg-fail","testing","unknown","upg",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PwrStMeta = new AciPropertyMeta("PwrSt", "pwrSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","deny","multi-boot-fail","off","on","unknown",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta("RdSt", "rdSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"active","defaultValue","standby","unknown",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SwCIdMeta = new AciPropertyMeta("SwCId", "swCId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","extchcard","fabriccard","fan-tray","linecard","power-supply","supervisor","sysctrlcard","unknown",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs", "upTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class to the XML name "eqptBoard" and the short name "board", marks it
        /// OutputOnly, and lists the child class names, privileges and the property metas above in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptBoard", "eqptBoard", "board", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"EqptAsic","EqptCPU","EqptDimm","EqptFlash","EqptFpga","EqptObfl","EqptRsMonPolModulePolCons","EqptSensor","FaultCounts","FaultInst","HealthInst","TagAliasDelInst","TagAliasInst","TagInst",}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]{DescrMeta,DnMeta,HwVerMeta,IdMeta,LcOwnMeta,MacBMeta,MacLMeta,MfgTmMeta,ModTsMeta,ModelMeta,MonPolDnMeta,NumPMeta,OperStMeta,PwrStMeta,RdStMeta,RevMeta,RnMeta,SerMeta,StatusMeta,SwCIdMeta,TypeMeta,UpTsMeta,VendorMeta});
        /// <summary>
        /// Overwrites dirtyMask0 with 0xF, setting its low four bits and replacing any earlier mask
        /// instead of OR-ing into it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string childAction;

        public string Descr
        {
            get { return descr; }
        }
        private string descr;

        public string HwVer
        {
            get { return hwVer; }
        }
        private string hwVer;

        /// <summary>
        /// Stays 0 when the id attribute is missing or fails to parse.
        /// </summary>
        public uint Id
        {
            get { return id; }
        }
        private uint id;

        public string LcOwn
        {
            get { return lcOwn; }
        }
        private string lcOwn;

        public string MacB
        {
            get { return macB; }
        }
        private string macB;

        public ushort MacL
        {
            get { return macL; }
        }
        /// <summary>
        /// A parse failure leaves this at its earlier value and puts the text into xtraProperty.
        /// </summary>
        private ushort macL;

        public string MfgTm
        {
            get { return mfgTm; }
        }
        private string mfgTm;

        public string ModTs
        {
            get { return modTs; }
        }
        private string modTs;

        public string Model
        {
            get { return model; }
        }
        private string model;

        public string MonPolDn
        {
            get { return monPolDn; }
        }
        private string monPolDn;

        public string NumP
        {
            get { return numP; }
        }
        private string numP;

        public string OperSt
        {
            get { return operSt; }
        }
        private string operSt;

        public string PwrSt
        {
            get { return pwrSt; }
        }
        private string pwrSt;

        public string RdSt
        {
            get { return rdSt; }
        }
        private string rdSt;

        public string Rev
        {
            get { return rev; }
        }
        private string rev;

        public string Ser
        {
            get { return ser; }
        }
        private string ser;

        public uint SwCId
        {
            get { return swCId; }
        }
        private uint swCId;

        public string Type
        {
            get { return type; }
        }
        private string type;

        public string UpTs
        {
            get { return upTs; }
        }
        private string upTs;

        public string Vendor
        {
            get { return vendor; }
        }
        private string vendor;
        /// <summary>
        /// The mask value that MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;


    }
}
