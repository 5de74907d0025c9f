/*
 * Models an object whose string attributes have public getters only, are filled from XML, and are
 * written back out as XML. Meta gives it the fixed rn "rtextConf", which contains no property
 * slot. LoadFromXml stores known attributes in private fields and unknown ones in xtraProperty,
 * then creates and loads a child object through ClassFactory for each nested element. WriteXml
 * emits the same attributes and children under "l1RtExtConf", and MarkDirty sets dirtyMask0, which
 * decides through IsDirty whether a Dirty-mode write produces anything.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class L1RtExtConf : ManagedObject {
        /// <summary>
        /// No setter or constructor writes these fields; they change only inside LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// Value 15, with the four low bits set; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// This attribute represents a object unique distinguished name. It is formed by concatenating every object rdn and parent rdns.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes up to three of created, modified and deleted separated by commas, and
        /// it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {"defaultValue", "l2ExtIf", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is ReadOnly here rather than Naming, and it plays no part in the rn given by Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn format "rtextConf" has no {[...]} slot, so every instance gets the same rn,
        /// whatever its tDn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtExtConf", "l1RtExtConf", "rtextConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});

        public L1RtExtConf() { }
        /// <summary>
        /// Sets the parent reference and then adds this object to pMo. A null pMo throws on the
        /// second call.
        /// </summary>
        public L1RtExtConf(ManagedObject pMo) {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites any earlier mask with FLD_MASK0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() {
             dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string ParentSKey { get { return parentSKey; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        public string TSKey { get { return tSKey; } }

        /// <summary>
        /// Appends to the inherited child list without setting a parent on mo and without checking
        /// for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "l1RtExtConf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
            // A clean object in Dirty mode emits nothing, including its children. Any option other
            // than All writes the element and its children with no attributes of its own.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return ;

             w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) { 
               w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("parentSKey", parentSKey);
            }
            if (option == WriteXmlOption.All) { 
              // With rn empty and dn set, the longest prefix of dn that ends in a slash outside
              // square brackets is removed, so "sys/x-[a/b]/rtextConf" becomes "rtextConf". A dn
              // without such a slash is written unchanged, and rn itself stays as it was.
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("tSKey", tSKey);
            }
            // Children go inside this element, after its attributes, and use the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because after MoveToNextAttribute the reader's IsEmptyElement no
            // longer refers to the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes arrive in document order, so the rn fallback sees dn only if dn appeared
            // before rn.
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
                       case "parentSKey":
                 parentSKey = r.Value;
                            break;
                       case "rn":
                 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                       case "status":
                 status = r.Value;
                            break;
                       case "tCl":
                 tCl = r.Value;
                            break;
                       case "tDn":
                 tDn = r.Value;
                            break;
                       case "tSKey":
                 tSKey = r.Value;
                            break;
                        default:
                            // An unknown name becomes a key with its first character upper-cased,
                            // such as "fooBar" to "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception e) {
                    // An attribute whose handling failed is still kept in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has neither children nor an end element to consume.
            if (isEmpty) return ;

            // The first end element met ends the loop, and non-element nodes such as whitespace
            // are skipped. This works only if each child's LoadFromXml stops on its own end
            // element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return ;
                if (r.NodeType != XmlNodeType.Element) continue;

                                // ClassFactory picks the class from the element name, and the
                                // child joins the list before loading, so a failure while loading
                                // leaves it in the list partly filled.
                                AciBase dnChildObj = (AciBase)ClassFactory.CreateObject(r.Name);
                                this.child.Add(dnChildObj) ;
                dnChildObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Gives the literal string "None" for every instance.
            return string.Format("None");
        }
    }
}
