/*
 * Models one equipment sensor as an object that is read from and written back to an XML element.
 * LoadFromXml copies each known attribute into a private field and routes unknown or unparsable
 * attributes into xtraProperty. It then creates and recursively loads one child object for every
 * nested element. WriteXml emits the same attributes and then the children, and it writes a
 * missing rn as the last segment of dn. The static metadata at the end lists each property's type,
 * access kind, pattern or allowed values, and the privileges tied to the class.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Calranex.Aci {
    public class EqptSensor : ManagedObject {
        public EqptSensor() {
        }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo, so the parent
        /// already sees a fully linked child. A null pMo throws at the AddManagedObject call, after
        /// SetParentManagedObject has already run.
        /// </summary>
        public EqptSensor(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the first four bits of dirtyMask0 at once, so an IsDirty check will treat the
        /// object as changed until the mask is cleared elsewhere.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string descr;
        private uint id;
        /// <summary>
        /// Both thresholds are parsed with XmlConvert.ToInt16, so only values from -32768 to 32767
        /// land here; anything else stays in xtraProperty.
        /// </summary>
        private short majorThresh;
        /// <summary>
        /// Kept as raw text rather than a DateTime; MfgTmMeta accepts a timestamp like
        /// 2020-01-31T12:00:00.000+00:00 or the literal "not-applicable".
        /// </summary>
        private string mfgTm;
        private short minorThresh;
        private string modTs;
        private string model;
        private string monPolDn;
        private string operSt;
        private string rev;
        private string ser;
        private string type;
        private string vendor;

        private const uint FLD_MASK0 = 0xFU;
        protected internal string ChildAction { get { return childAction; } }

        public string Descr { get { return descr; } }

        public uint Id { get { return id; } }

        public short MajorThresh { get { return majorThresh; } }
        public string MfgTm { get { return mfgTm; } }

        public short MinorThresh { get { return minorThresh; } }
        public string ModTs { get { return modTs; } }

        public string Model { get { return model; } }
        public string MonPolDn { get { return monPolDn; } }

        public string OperSt { get { return operSt; } }

        public string Rev { get { return rev; } }
        public string Ser { get { return ser; } }

        public string Type { get { return type; } }

        public string Vendor { get { return vendor; } }

        /// <summary>
        /// Appends without checking the type or whether mo is already present, so adding the same
        /// object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "eqptSensor" as the element name, matching the class name in Meta, so the output
        /// can be read back by LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptSensor", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

               w.WriteStartElement(localName);
               // Every attribute is guarded by All, so for any other option the element is written
               // with no attributes and holds only its children.
               if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
               if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
               if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
               if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
               if (option == WriteXmlOption.All) w.WriteAttributeString("majorThresh", XmlConvert.ToString(majorThresh));
               if (option == WriteXmlOption.All) w.WriteAttributeString("mfgTm", mfgTm);
               if (option == WriteXmlOption.All) w.WriteAttributeString("minorThresh", XmlConvert.ToString(minorThresh));
               if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
               if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
               if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
               if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
               if (option == WriteXmlOption.All) w.WriteAttributeString("rev", rev);
               // When rn is empty, the regex removes everything up to the last '/' that is not
               // inside square brackets. It counts '[' and ']' in a balancing group and only
               // accepts a '/' at depth zero. For example, "sys/ch/sensor-3" gives "sensor-3", and
               // "a/b-[x/y]" gives "b-[x/y]".
               if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
               if (option == WriteXmlOption.All) w.WriteAttributeString("ser", ser);
               if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
               if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
               if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
            // Children are written inside this element, before it is closed, so they nest under
            // it.
            childWriteXml(w, option);
               w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement only reports correctly
            // while the reader is positioned on the element node itself.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        // XmlConvert.ToUInt32 throws on text that is not numeric or is out of
                        // range; the catch below then keeps the raw text, and id keeps its
                        // previous value.
                        case "id": id = XmlConvert.ToUInt32(r.Value); break;
                        case "majorThresh": majorThresh = XmlConvert.ToInt16(r.Value); break;
                        case "mfgTm": mfgTm = r.Value; break;
                        case "minorThresh": minorThresh = XmlConvert.ToInt16(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "model": model = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "operSt": operSt = r.Value; break;
                        case "rev": rev = r.Value; break;
                        // A non-empty rn attribute is used as given. An empty one is derived from
                        // dn, but only if dn was read earlier in the attribute order; otherwise rn
                        // stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "ser": ser = r.Value; break;
                        case "status": status = r.Value; break;
                        case "type": type = r.Value; break;
                        case "vendor": vendor = r.Value; break;
                        default:
                            // Unknown attributes are stored under their name with the first letter
                            // upper-cased, for example "foo" under "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception e) {
                    // Any exception raised by a case is handled here: the raw value is stored
                    // through the indexer under the capitalised name, and the typed field is left
                    // unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <eqptSensor .../> has no content, so reading further would
            // consume the parent's nodes.
            if (isempty) return;

            while (r.Read()) {
                // The first end element reached at this level is this element's own closing tag.
                // Each nested child's LoadFromXml consumes its own end tag, so a child's closing
                // tag does not stop this loop.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                 // The element name chooses the class. The child is added to the list before it is
                 // loaded, so it is attached even if its own load throws partway through.
                 var asd = ClassFactory.CreateObject(r.Name);
                 AciBase obj = asd;
                 child.Add(obj);
                 obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property id, following the "sensor-{id}"
        /// pattern in Meta; for example, id 3 gives "sensor-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("sensor-{0}", id.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None"; string.Format with no arguments returns its format string
        /// unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same three privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };
        #region MetaData
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});
        /// <summary>
        /// Id is the only Naming property of this class, and its range list here is "1-32" rather
        /// than the full unsigned range used by the other properties.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new[] {"1-32"});
        public static readonly AciPropertyMeta MajorThreshMeta = new AciPropertyMeta("MajorThresh", "majorThresh", typeof(short), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "not-applicable"}, new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MinorThreshMeta = new AciPropertyMeta("MinorThresh", "minorThresh", typeof(short), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"}, new[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"absent", "bad-asic", "defaultValue", "fail", "major", "minor", "normal"}, new[] {"0-4294967295"});
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"arm", "asic", "asic-vrm", "cpu", "cpu-crm", "defaultValue", "dimm", "hotswap", "inlet", "outlet", "pch", "phy", "qsfp", "sfp", "x86"}, new[] {"0-4294967295"});
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, XML name, rn pattern and property metas together, and lists the
        /// child class names known for this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSensor", "eqptSensor", "sensor-{id}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] {"EqptTemp15min", "EqptTemp1d", "EqptTemp1h", "EqptTemp1mo", "EqptTemp1qtr", "EqptTemp1w", "EqptTemp1year", "EqptTemp5min", "EqptTempHist15min", "EqptTempHist1d", "EqptTempHist1h", "EqptTempHist1mo", "EqptTempHist1qtr", "EqptTempHist1w", "EqptTempHist1year", "EqptTempHist5min", "FaultCounts", "FaultInst", "HealthInst"}, new[] {"access-equipment", "admin", "fabric-equipment"}, new[] {DescrMeta, DnMeta, IdMeta, MajorThreshMeta, MfgTmMeta, MinorThreshMeta, ModTsMeta, ModelMeta, MonPolDnMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta});
        #endregion
        private static Dictionary<string, int> propertyIndex;
    }
}
