/*
 * Maps one XML element and its attributes to and from fields, and does the same for any nested
 * child elements. LoadFromXml copies each known attribute into a field, converting the three
 * numeric ones. It keeps unknown or unconvertible attributes as text in xtraProperty, then builds
 * one child object per nested element through ClassFactory. WriteXml reverses this: with
 * WriteXmlOption.All it writes every attribute, and with Dirty it writes the element only when
 * IsDirty reports a change, then lets childWriteXml emit the children. The static metadata lists
 * the attributes, their value rules and the child classes allowed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptFC : ManagedObject
    {
        /// <summary>
        /// Value that MarkDirty copies into the inherited dirtyMask0; no other member of this class
        /// reads or changes the mask.
        /// </summary>
        const uint FLD_MASK0 = 0x000000000F;

        /// <summary>
        /// Backing fields for the element's attributes; the properties below expose only getters,
        /// so within this class only LoadFromXml assigns them, and dn, rn and status are inherited
        /// rather than declared here.
        /// </summary>
        String childAction;
        String descr;
        String hwVer;
        /// <summary>
        /// id, macL and swCId are the only numeric fields; they are parsed with XmlConvert on load
        /// and formatted with XmlConvert on write, so the text is culture-independent.
        /// </summary>
        uint id;
        String macB;
        ushort macL;
        String mfgTm;
        String modTs;
        String model;
        String monPolDn;
        String numP;
        String operSt;
        String pwrSt;
        String rdSt;
        String rev;
        String ser;
        uint swCId;
        String type;
        String upTs;
        String vendor;

        /// <summary>
        /// Lookup from an attribute or access name to an integer code; Dn, readOnly and readWrite
        /// all map to 0, so a code alone does not identify a name.
        /// </summary>
        private static Dictionary<string, int> attributeCodes = new Dictionary<string, int>
        {
            {"Crt", 7},
            {"createOnly", 8},
            {"Dn", 0},
            {"Del", 1},
            {"Mod", 6},
            {"Rn", 3},
            {"Sts", 2},
            {"Neg", 5},
            {"readOnly", 0},
            {"readWrite", 0},
            {"Status", 9},
        };

        /// <summary>
        /// Same three privilege names that Meta passes to AciMoMeta.
        /// </summary>
        public static string[] AccessPrivilege = {
             "access-equipment",
             "admin",
             "fabric-equipment",
        };

        #region Constructors
        /// <summary>
        /// Leaves every field null or zero and sets no parent until LoadFromXml or a caller fills
        /// it.
        /// </summary>
        public EqptFC()
        {
        }

        /// <summary>
        /// The parent is set on this object before it is registered with the parent, so the parent
        /// sees a child that already knows its parent.
        /// </summary>
        public EqptFC(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Marks the object changed so that WriteXml with the Dirty option emits it, provided the
        /// inherited IsDirty checks this mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Accessors
        /// <summary>
        /// Protected internal, unlike the other getters, yet WriteXml still emits it as the
        /// childAction attribute under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        public string HwVer
        {
            get
            {
                return hwVer;
            }
        }
        public uint Id
        {
            get
            {
                return id;
            }
        }
        public string MacB
        {
            get
            {
                return macB;
            }
        }
        /// <summary>
        /// A ushort, so LoadFromXml accepts only values 0 to 65535 here; anything larger fails
        /// conversion and lands in xtraProperty instead.
        /// </summary>
        public ushort MacL
        {
            get
            {
                return macL;
            }
        }
        public string MfgTm
        {
            get
            {
                return mfgTm;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string Model
        {
            get
            {
                return model;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string NumP
        {
            get
            {
                return numP;
            }
        }
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        public string PwrSt
        {
            get
            {
                return pwrSt;
            }
        }
        public string RdSt
        {
            get
            {
                return rdSt;
            }
        }
        public string Rev
        {
            get
            {
                return rev;
            }
        }
        public string Ser
        {
            get
            {
                return ser;
            }
        }
        public uint SwCId
        {
            get
            {
                return swCId;
            }
        }
        public string Type
        {
            get
            {
                return type;
            }
        }
        public string UpTs
        {
            get
            {
                return upTs;
            }
        }
        public string Vendor
        {
            get
            {
                return vendor;
            }
        }
        #endregion

        #region Mutators
        /// <summary>
        /// Utility method to add child managed objects...
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the inherited child list and sets no parent link, unlike the
            // parent-taking constructor, so the caller must keep both sides consistent.
            child.Add(mo);
        }
        #endregion

        /// <summary>
        /// Writes under the element name eqptFC, the same name Meta gives as the class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFC", option);
        }
        
        /// <summary>
        /// Attributes are written in alphabetical order of their XML names, then children, then the
        /// closing tag; for Dirty, the element is still opened and closed but carries no
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing at all, not even its start tag, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Start outputting XML
            w.WriteStartElement(localName);

            // Every attribute sits behind the same All check, so any other option writes a bare
            // element that wraps only its children.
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
                w.WriteAttributeString("hwVer", hwVer);
            }

            if (option == WriteXmlOption.All)
            {
                // The casts match the field types and only choose the XmlConvert.ToString
                // overload.
                w.WriteAttributeString("id", XmlConvert.ToString((UInt32)id));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("macB", macB);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("macL", XmlConvert.ToString((UInt16)macL));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mfgTm", mfgTm);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", model);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("numP", numP);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwrSt", pwrSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rdSt", rdSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rev", rev);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The regex deletes the
                // longest prefix that ends in a slash lying outside square brackets, using the
                // balancing group d so that a slash inside brackets cannot end it. For example, dn
                // a/b/c gives c, and uni/tn-a/[x/y] gives [x/y].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ser", ser);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("swCId", XmlConvert.ToString((UInt32)swCId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("upTs", upTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", vendor);
            }

            // Children go after all attributes because an XmlWriter cannot add attributes once
            // child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. On return, for a non-empty
        /// element the reader sits on the matching end tag; for an empty one it sits on the last
        /// attribute read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child at the end, so the whole loaded subtree
            // shares it.
            SetHandle(Acihandle);
            
            // Attributes are handled in document order, which matters for rn below; an unparsable
            // value stops only its own attribute, not the loop.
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
                        // XmlConvert.ToUInt32 throws on text such as a sign, a decimal point or a
                        // value above 4294967295, which sends the attribute to the catch block.
                        id = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "macB":
                        macB = r.Value;
                        break;

                    case "macL":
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
                        // The fallback reads dn as it stands at this point, so an empty rn is
                        // derived only when the dn attribute came earlier in the element;
                        // otherwise rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unknown attribute names are stored with their first character
                        // upper-cased, which matches the casing of the property names used above.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
       
                }
                catch
                {
                    // A value that fails to convert, such as a non-numeric or out-of-range id,
                    // macL or swCId, is kept as a string in xtraProperty instead of aborting the
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
 
            // A self-closing element has no child nodes or end tag, so reading further would
            // consume the parent's content.
            if (isEmpty)
            {
                return;
            }
 
            // Whitespace, text and comments are skipped. The first end tag met is taken as this
            // element's own, which holds only if each child's LoadFromXml leaves the reader on
            // that child's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the concrete class, so nested objects of any class
                // ClassFactory knows are loaded, not only those listed in Meta.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // loading throws partway.
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

       /// <summary>
       /// Always returns the fixed text None; the format string has no placeholders or braces, so
       /// String.Format returns it unchanged.
       /// </summary>
       public string MakePDn()
       {
           return String.Format("None"
               );
       }


        #region Meta

        
        /// <summary>
        /// One of only two ReadWrite properties, with StatusMeta; its pattern admits up to 128
        /// characters drawn from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL", "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        

        /// <summary>
        /// The timestamp pattern requires a four-digit year, month 01 to 12, day 00 to 31, and time
        /// HH:mm:ss in 24-hour form, with optional three-digit fractional seconds. It allows an
        /// optional offset that starts with plus, and it lists not-applicable as an allowed named
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "not-applicable"}, new string[] {"0-4294967295"});

        

        /// <summary>
        /// Same timestamp pattern as MfgTmMeta, but the named value it allows is never instead of
        /// not-applicable.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        

        /// <summary>
        /// The only property whose range entry is 0-256 rather than 0-4294967295, although the
        /// field itself is stored as a string.
        /// </summary>
        public static readonly AciPropertyMeta NumPMeta = new AciPropertyMeta("NumP", "numP", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-256"});

        

        /// <summary>
        /// Lists the named states operSt may take; LoadFromXml does not check incoming text against
        /// this list.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"absent", "defaultValue", "dnld", "err-pwr-down", "fail", "ha-seq-fail", "init", "inserted", "mismatch", "offline", "online", "present", "pwr-down", "pwr-up", "reg-failure", "removed", "srg-fail", "testing", "unknown", "upg"}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta PwrStMeta = new AciPropertyMeta("PwrSt", "pwrSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "deny", "multi-boot-fail", "off", "on", "unknown"}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta("RdSt", "rdSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"active", "defaultValue", "standby", "unknown"}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        

        /// <summary>
        /// Admits up to three comma-separated words from created, modified and deleted, such as
        /// created,modified. The pattern also matches an empty value, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta SwCIdMeta = new AciPropertyMeta("SwCId", "swCId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "extchcard", "fabriccard", "fan-tray", "linecard", "power-supply", "supervisor", "sysctrlcard", "unknown"}, new string[] {"0-4294967295"});

        

        /// <summary>
        /// Same timestamp pattern as MfgTmMeta, but with no named values allowed.
        /// </summary>
        public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs", "upTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata. It gives the class name EqptFC, the XML name eqptFC and the name
        /// fc, marks the class OutputOnly, lists the child classes allowed and the three
        /// privileges, and holds all 22 property metas; childAction has no property meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFC", "eqptFC", "fc", _VersionMeta.Version102j, 
                AciMoMeta.AccessType.OutputOnly, new string[] {"EqptAsic", "EqptCPU", "EqptCpuP", "EqptDimm", "EqptEjec", "EqptEobcP", "EqptEpcP", "EqptFlash", "EqptFpga", "EqptFruPower15min", "EqptFruPower1d", "EqptFruPower1h", "EqptFruPower1mo", "EqptFruPower1qtr", "EqptFruPower1w", "EqptFruPower1year", "EqptFruPower5min", "EqptFruPowerHist15min", "EqptFruPowerHist1d", "EqptFruPowerHist1h", "EqptFruPowerHist1mo", "EqptFruPowerHist1qtr", "EqptFruPowerHist1w", "EqptFruPowerHist1year", "EqptFruPowerHist5min", "EqptIndLed", "EqptLocLed", "EqptObfl", "EqptRsMonPolModulePolCons", "EqptRtFcOdDiag", "EqptSensor", "EqptSpromLc", "FaultCounts", "FaultInst", "FirmwareCardRunning", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst"}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {DescrMeta, DnMeta, HwVerMeta, IdMeta, MacBMeta, MacLMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumPMeta, OperStMeta, PwrStMeta, RdStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, SwCIdMeta, TypeMeta, UpTsMeta, VendorMeta});
        #endregion

    }
}
