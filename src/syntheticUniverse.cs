/*
 * Reads one managed object's attributes and nested child elements from XML into fields, and writes
 * them back out either in full or limited to what the dirty mask selects. The static meta fields
 * describe each attribute's type, access and allowed values, and the class meta ties them to the
 * permitted child class names. LoadFromXml fills the private fields, dn, rn, status and the
 * xtraProperty dictionary, builds each child through ClassFactory and recurses into it. WriteXml
 * emits the same attributes and then hands off to childWriteXml. MarkDirty sets the four mask bits
 * that the Dirty write mode tests.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SyntheticUniverse : ManagedObject {
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295"   });
        /// <summary>
        /// The pattern takes year-month-dayThour:minute:second with an optional three-digit
        /// fraction and an optional +hh:mm offset; it has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"   });
        /// <summary>
        /// Status is an empty string or a comma list of up to three of created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"   });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// Lists the child class names this object may hold, the admin privilege and all six
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticUniverse", "syntheticUniverse", "synthuni", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", "SyntheticClusterTest", "SyntheticContext", "SyntheticFrameworkTest", "SyntheticHierarchyObj", "SyntheticIfcTLTestObj", "SyntheticPolicy", "SyntheticRelNTest", "SyntheticRelUnenfTest", "TestinfralabCont"}, new string[] { "admin"   }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private ushort uid;
        /// <summary>
        /// Maps each XML attribute name to its own bit; the static constructor assigns them in
        /// alphabetical order, bits 0 to 6.
        /// </summary>
        private static Dictionary<string, int> propertyMasks = new Dictionary<string, int>();
        /// <summary>
        /// Bits 0 to 3, value 15; in Dirty mode WriteXml tests these bits for dn, rn, status and
        /// the extra properties, in that order.
        /// </summary>
        private const UInt32 FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3;
        static SyntheticUniverse() {
            propertyMasks.Add("childAction", 1 << 0);
            propertyMasks.Add("dn", 1 << 1);
            propertyMasks.Add("lcOwn", 1 << 2);
            propertyMasks.Add("modTs", 1 << 3);
            propertyMasks.Add("rn", 1 << 4);
            propertyMasks.Add("status", 1 << 5);
            propertyMasks.Add("uid", 1 << 6);
        }

        public SyntheticUniverse() {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent and registers this object with it, so pMo
        /// must not be null.
        /// </summary>
        public SyntheticUniverse(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so after this call a Dirty write emits dn, rn, status and every
        /// extra property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticUniverse", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing, not even its own element
            // or its children.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are written only in All mode and never in a Dirty
            // write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Any option other than Dirty writes dn; Dirty writes it only when bit 0 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1 << 0) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1 << 1) != 0)) {
                // When rn is empty and dn is not, rn is taken as everything after the last slash
                // outside square brackets: dn uni/tn-a/ap-[x/y] gives ap-[x/y], because the
                // balancing group d must be empty at the chosen slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1 << 2) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // uid is skipped when the extras hold a Uid key, so in that case the value comes only
            // from the extras loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1 << 3) != 0)) {
                foreach (string k in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children are written after every attribute, inside this element's start and end
            // tags.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name){
                      case "childAction": 
                        childAction = r.Value; break;
                      case "dn": 
                        dn = r.Value; break;
                      case "lcOwn": 
                        lcOwn = r.Value; break;
                      case "modTs": 
                        modTs = r.Value; break;
                      case "rn": 
                        // Same derivation of rn from dn as in WriteXml; it only applies if dn came
                        // earlier in attribute order, since dn is otherwise still unset here.
                        rn = string.IsNullOrEmpty(r.Value) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value; break;
                      case "status": 
                        status = r.Value; break;
                      case "uid": 
                        // uid must parse to the range 0 to 65535; a value such as 70000 throws and
                        // is handled by the catch below.
                        uid = XmlConvert.ToUInt16(r.Value); break;
                      default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch (Exception) {
                    // Parse failures, such as an out-of-range uid, or an extras key already
                    // present that makes Add throw, are stored through the indexer, which
                    // overwrites instead of throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Reads nested nodes until this element's end tag; text, comments and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType  == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each child is built from its tag name, attached before loading, and then loads
                // its own subtree with the same handle, consuming its own end tag.
                AciBase acibase_child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(acibase_child);
                acibase_child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// String.Format with no arguments returns the format string unchanged, here an empty
        /// string.
        /// </summary>
        public string MakePDn() {
            return String.Format("");
        }
    }
}
