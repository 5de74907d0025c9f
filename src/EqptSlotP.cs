/*
 * Models one slot record as an object that is read from and written back to an XML element.
 * LoadFromXml fills the typed fields from attributes and keeps unknown or unparsable ones in
 * xtraProperty, then loads each nested element as a child object. WriteXml writes the same
 * attributes and children back out. Unlike a single-key object, its relative name combines two
 * naming properties, type and id.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Calranex.Aci {
    public class EqptSlotP : ManagedObject {
        public EqptSlotP() {
        }

        /// <summary>
        /// Links the parent first and then registers this object in pMo's list of managed objects.
        /// </summary>
        public EqptSlotP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all four bits of FLD_MASK0 in dirtyMask0, so a later Dirty write includes this
        /// element.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string ctrl;
        private string descr;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; text that fails to parse is kept in xtraProperty
        /// instead, and this field stays at its prior value.
        /// </summary>
        private uint id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Forms part of the relative name, so a slot is told apart by both type and id; TypeMeta
        /// lists its allowed values.
        /// </summary>
        private string type;

        private const uint FLD_MASK0 = 0xFU;
        protected internal string ChildAction { get { return childAction; } }

        public string Ctrl { get { return ctrl; } }
        public string Descr { get { return descr; } }

        public uint Id { get { return id; } }


        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string Type { get { return type; } }

        /// <summary>
        /// Appends mo to the child list as is, with no duplicate or type check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptSlotP", option);
        }
        /// <summary>
        /// Under the Dirty option, a clean object is skipped entirely together with its children. A
        /// dirty one is written with no attributes, because each attribute requires All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

               w.WriteStartElement(localName);
               if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
               if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", ctrl);
               if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
               if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
               if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
               if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
               if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
               if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
               // An empty rn is filled from the text after the last top-level '/' of dn, ignoring
               // slashes inside brackets; for example, "sys/ops/slot-lcslot-2" gives
               // "slot-lcslot-2".
               if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
               if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
               if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
            childWriteXml(w, option);
               w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk moves the reader off the element node, where
            // IsEmptyElement would no longer apply.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "ctrl": ctrl = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "id": id = XmlConvert.ToUInt32(r.Value); break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "name": name = r.Value; break;
                        // Deriving rn from dn here only works if the dn attribute came before rn
                        // in the element.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "type": type = r.Value; break;
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception e) {
                    // If a case throws, for example on a bad id, the raw string is stored here
                    // through the indexer, so the load continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the method stops before reading past it
            // into the parent's content.
            if (isempty) return;

            while (r.Read()) {
                // Returns at this element's own closing tag. Nested end tags are consumed by the
                // recursive LoadFromXml calls on the children.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                 // Creates the child from its element name and attaches it before loading, passing
                 // the same handle down.
                 var asd = ClassFactory.CreateObject(r.Name);
                 AciBase obj = asd;
                 child.Add(obj);
                 obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Combines both naming properties in "slot-{type}-{id}" order; for example, type "lcslot"
        /// and id 2 give "slot-lcslot-2".
        /// </summary>
        public override string MakeRn() {
            return string.Format("slot-{0}-{1}", type, id.ToString());
        }

        /// <summary>
        /// Always returns the fixed parent path "sys/ops".
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/ops");
        }

        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };
        #region MetaData
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(out-of-service){0,1}", new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});
        /// <summary>
        /// Here the naming id allows the full unsigned 32-bit range, 0 to 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"}, new[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming like Id, which matches MakeRn and the "slot-{type}-{id}" pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] {"bslot", "defaultValue", "extchslot", "fantray", "fcslot", "lcslot", "nslot", "psuslot", "scslot", "supslot", "unknown"}, new[] {"0-4294967295"});
        /// <summary>
        /// Lists no child class names, unlike the property list, which holds all ten property
        /// metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSlotP", "eqptSlotP", "slot-{type}-{id}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new[] {"access-equipment", "admin", "fabric-equipment"}, new[] {CtrlMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta});
        #endregion
        private static Dictionary<string, int> propertyIndex;
    }
}
