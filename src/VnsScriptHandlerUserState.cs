/*
 * Models a user state object that is read from and written to XML and holds a 16-bit uid alongside
 * the common bookkeeping strings. LoadFromXml parses known attributes into fields, converting uid
 * to ushort, and sends unknown or unparsable attributes to xtraProperty. WriteXml writes them
 * back, choosing attributes by the option and by the four bits of dirtyMask0. The two methods
 * share xtraProperty: a uid that failed to parse is kept there and is then written in place of the
 * field. The rn template in Meta is the fixed text scriptHandlerUserState, since no property has
 * Naming access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class VnsScriptHandlerUserState : ManagedObject
    {
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private ushort uid;
        /// <summary>
        /// Bit layout as WriteXml reads it in Dirty mode: 0b1 is dn, 0b10 is rn, 0b100 is status
        /// and 0b1000 is the extra properties. MarkDirty sets all four.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0b1111;
        private static Dictionary<string, int> propertyIndex;

        public VnsScriptHandlerUserState()
        {
        }

        /// <summary>
        /// Links to the parent first, then has the parent add this object to its collection.
        /// </summary>
        public VnsScriptHandlerUserState(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public String LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public String ModTs
        {
            get
            {
                return modTs;
            }
        }

        public String MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        public static String[] AccessPrivilege = { "admin", "nw-svc-device", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Uid is typed ushort, so a loaded value must fit from 0 to 65535; a larger one fails
        /// conversion and ends up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Unlike the tenant state class, access is InputOutput and the rn template is fixed text
        /// with no placeholder.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsScriptHandlerUserState", "vnsScriptHandlerUserState", "scriptHandlerUserState", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "VnsDevPing", }, new string[] { "admin", "nw-svc-device", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, UidMeta, });

        /// <summary>
        /// Adds to the inherited child list directly; no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsScriptHandlerUserState", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing. A dirty one writes dn, rn, status and the
        /// extra properties only where their bit in dirtyMask0 is set, while childAction, lcOwn,
        /// modTs, monPolDn and uid appear only under All. A mask of 0b0101, for example, writes dn
        /// and status but not rn or the extras.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b1) != 0b0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b10) != 0b0) {
                // An empty rn is derived from dn by dropping the prefix up to the last slash
                // outside brackets, so "uni/x-[p/q]/scriptHandlerUserState" becomes
                // "scriptHandlerUserState".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b100) != 0b0) {
                w.WriteAttributeString("status", status);
            }
            // The field is skipped when xtraProperty holds a Uid entry, so a raw value kept after
            // a failed parse is written once, by the loop below, and no second uid attribute
            // appears. XmlConvert writes the number in invariant form.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b1000) != 0b0) {
                // Keys were upper-cased on load, and FirstCharLower restores the attribute name;
                // for example, the key Uid becomes uid.
                foreach (String name  in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because on an attribute node IsEmptyElement
            // reports false.
            bool fEmp = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rn":
                            // This only applies if dn appeared earlier among the attributes;
                            // otherwise the empty value is kept.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is above
                            // 65535. The catch then keeps the raw text as xtraProperty["Uid"],
                            // which WriteXml emits in place of the field. For "70000", uid keeps
                            // its earlier value and the string is written back unchanged.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // A repeated name makes Add throw, and the catch then overwrites the
                            // existing entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (fEmp) {
                return;
            }
            // Stops at this element's end tag and skips non-element nodes. Each child element is
            // created by name, added to child, and then loads itself from the same reader.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase moChild = ClassFactory.CreateObject(r.Name);
                child.Add(moChild);
                moChild.LoadFromXml(r, Acihandle);
            }
        }

        public String MakePDn() {
            // The parent dn is the literal text None; string.Format with no arguments returns it
            // unchanged.
            return string.Format("None");
        }
    }
}
