/*
 * Holds one managed object with rn "setup": read-only strings such as debugExpiration, lcOwn,
 * modTs and restTimeout, a ushort uid, and attributes it does not model, which are kept in
 * xtraProperty. LoadFromXml fills the fields straight from an XML element's attributes. It then
 * builds each child element through ClassFactory and loads it with the same handle. WriteXml turns
 * the object back into one element, choosing attributes by the WriteXmlOption and, for Dirty
 * output, by bits in dirtyMask0 that MarkDirty sets. The static Meta and per-property meta fields
 * describe the class and its properties, with "aaa" and "admin" as its privileges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CommSetup : ManagedObject {

        public CommSetup() {
        }

        /// <summary>
        /// Links the object both ways: it records pMo as parent, then registers itself with pMo;
        /// pMo cannot be null, since AddManagedObject is called on it.
        /// </summary>
        public CommSetup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with all four bits this class defines (1 dn, 2 rn, 4 status, 8 extra
        /// properties, together 15), so the next Dirty write emits every attribute that Dirty mode
        /// can emit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

         protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string DebugExpiration {
            get {
                return debugExpiration;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string RestTimeout {
            get {
                return restTimeout;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "commSetup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object for which IsDirty is false writes no element at all, not even
            // an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // The attributes split into two groups. childAction, debugExpiration, lcOwn, modTs,
            // restTimeout and uid appear only with All. dn, rn, status and the extra properties
            // appear with any option except Dirty, and under Dirty only when their bit (1, 2, 4,
            // 8) is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("debugExpiration", debugExpiration);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("restTimeout", restTimeout);
            }
            // The balancing group d skips slashes inside square brackets, so only a slash at
            // bracket depth zero ends the stripped prefix: "uni/x-[a/b]" yields "x-[a/b]" rather
            // than "b]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // When rn is empty but dn is known, the last dn segment is sent instead. The
                // pattern strips everything up to the final slash, so "a/b/setup" gives
                // "setup".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            // uid is skipped when xtraProperty has the key "Uid", so the attribute comes from that
            // entry through the loop below and is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                // Extra properties share bit 8 and are written together, each key passed through
                // Utils.FirstCharLower, so attributes this class does not model are written back
                // out as well.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written with the same option only after every attribute, since
            // XmlWriter accepts no attribute once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read now. Once MoveToNextAttribute moves onto an attribute it
            // reports false, and a self-closing element would then send the child loop below past
            // this element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attributes are taken in document order and assigned straight to the fields, with no
            // validation and without touching dirtyMask0.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "debugExpiration":
                            debugExpiration = r.Value;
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
                        case "restTimeout":
                            restTimeout = r.Value;
                            break;
                        // rn is derived from dn only if dn already holds a value, meaning the dn
                        // attribute came earlier or dn was set before. Otherwise an empty rn stays
                        // empty.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to
                        // 65535, such as "70000" or "abc". The catch below then keeps the text in
                        // xtraProperty and uid keeps its old value.
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        // Unknown attributes go to xtraProperty keyed through
                        // Utils.FirstCharUpper; if Add throws, the catch stores the value through
                        // the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so loading ends
            // after its attributes.
            if (isEmpty) return;

            // Each child element is created by ClassFactory from its name, added to child and
            // loaded with the same handle. Text, comments and whitespace are skipped. The first
            // EndElement is taken as this element's own, which holds only if each child's
            // LoadFromXml reads through its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name is always the fixed "setup", the same rn recorded in Meta.
        /// </summary>
        public override string MakeRn() {
            return ("setup");
        }

        /// <summary>
        /// The format string has no placeholders and the argument array is empty, so this always
        /// returns the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None", new object[] {  });
        }

        ///<summary>
        ///Indicates access privillege of managed objects(configuration/operation pair) in system
        ///</summary>
        public static string[] AccessPrivilege = {"aaa", "admin"};


        private string childAction;
    
        /// <summary>
        /// DebugExpirationMeta and ModTsMeta carry a timestamp pattern of the form
        /// yyyy-mm-ddThh:mm:ss, with an optional three-digit fraction and +hh:mm offset. DnMeta and
        /// RnMeta pass 0 and 256 where the other entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DebugExpirationMeta = new AciPropertyMeta("DebugExpiration", "debugExpiration", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" }, new string[] { "0-4294967295"});
    
        private string debugExpiration;
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});
    
        private string lcOwn;
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
    
        private string modTs;
    
        /// <summary>
        /// RestTimeoutMeta is the only entry here whose last array holds "5-180" instead of
        /// "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta RestTimeoutMeta = new AciPropertyMeta("RestTimeout", "restTimeout", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "5-180"});
    
        private string restTimeout;
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
    
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
    
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
    
        private ushort uid;
        
        /// <summary>
        /// Bits 0 to 3 add up to 15; WriteXml tests them as the literals 1u, 2u, 4u and 8u, so
        /// changing a bit here means changing those tests too.
        /// </summary>
        private const uint FLD_MASK0 = 1 << 0 | 
            1 << 1 | 
            1 << 2 | 
            1 << 3;

        /// <summary>
        /// Meta lists eight property entries; childAction has none. AccessPrivilege above repeats
        /// the same "aaa" and "admin" list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CommSetup", "commSetup", "setup", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DebugExpirationMeta, DnMeta, LcOwnMeta, ModTsMeta, RestTimeoutMeta, RnMeta, StatusMeta, UidMeta });
    }
}
