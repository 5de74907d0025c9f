/*
 * Models an object whose string attributes have public getters only, are filled from XML, and are
 * written back out as XML. Static property descriptors and Meta describe those attributes and the
 * rn format "rtl2EthIf-{[TDn]}", and MakeRn builds that same bracketed form from tDn. LoadFromXml
 * copies known attributes into private fields and puts unknown ones into xtraProperty. It then
 * creates a child through ClassFactory for each nested element and lets that child load itself.
 * WriteXml emits the same attributes and children, and MarkDirty sets dirtyMask0, which decides
 * through IsDirty whether a Dirty-mode write produces anything.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class L1RtEthIf : ManagedObject {
        /// <summary>
        /// Only LoadFromXml writes these fields, except tDn, which the two-argument constructor
        /// also sets.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// Value 15, with the four low bits set; MarkDirty assigns this whole value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// This attribute represents a object unique distinguished name. It is formed by concatenating every object rdn and parent rdns.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern wants a four-digit year, month 01–12, day 00–31, a T, hour 00–23, minutes
        /// and seconds 00–59, an optional three-digit fraction and an optional offset that starts
        /// with "+".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite descriptor here. Its pattern takes up to three of created,
        /// modified and deleted joined by commas, such as "created,modified", and it also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {"cdpIf", "defaultValue", "igmpsnoopStRtrIf", "l2ProtIf", "lacpIf", "lldpIf", "mcpIf", "stpIf", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the Naming property of this class, and it fills the {[TDn]} slot in the rn format
        /// of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn format puts the target dn inside square brackets. The rn fallback regex in
        /// WriteXml and LoadFromXml relies on that bracket pairing to ignore slashes that sit
        /// inside a dn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtEthIf", "l1RtEthIf", "rtl2EthIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});

        public L1RtEthIf() { }
        /// <summary>
        /// Sets the parent link first and then registers this object with pMo. pMo must not be
        /// null, because a method is called on it.
        /// </summary>
        public L1RtEthIf(ManagedObject pMo) {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Also stores tDn, which MakeRn places between the brackets of the rn.
        /// </summary>
        public L1RtEthIf(ManagedObject pMo, string tDn) {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
             this.tDn = tDn;
        }
        /// <summary>
        /// Replaces dirtyMask0 outright instead of OR-ing bits into it.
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
        /// Only appends mo to the inherited child list. Unlike the constructors, it sets no parent
        /// on mo and does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             child.Add(mo);
        }
        /// <summary>
        /// Writes under the element name "l1RtEthIf", the same name Meta gives as the second
        /// argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "l1RtEthIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
            // In Dirty mode a clean object writes nothing, not even its children. Any option other
            // than All still writes the element and its children but none of its own attributes,
            // because each attribute below is guarded by option == All.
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
              // When rn is empty and dn is set, the rn that gets written is cut from dn. The
              // pattern matches the longest prefix ending in a slash outside brackets, with group
              // d counting open brackets, and removes that prefix. For example,
              // "sys/phys-[eth1/1]/rtl2EthIf-[x/y]" becomes "rtl2EthIf-[x/y]". If no slash sits
              // outside brackets, dn is written whole. The field rn itself is not changed.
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
            // Children are written inside this element after its attributes, and they receive the
            // same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are handled in document order, so an empty rn can only be derived from dn
            // when dn came earlier. Otherwise the empty rn stays empty.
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
                 // Same derivation from dn as in WriteXml, but here the result is stored in rn.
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
                            // Unknown names are keyed with their first letter upper-cased, so
                            // "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception e) {
                    // If the switch throws, the raw value is kept in xtraProperty so it is not
                    // lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no end element, so the method stops
            // here with the reader still on an attribute.
            if (isEmpty) return ;

            // Stops at the first end element it meets and skips text, whitespace and other
            // non-element nodes. Each child's LoadFromXml must leave the reader on that child's
            // own end, or that end element would end this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return ;
                if (r.NodeType != XmlNodeType.Element) continue;

                                // The element name selects the class. The child is added to the
                                // list before it loads, so a throw during loading leaves a partly
                                // loaded child in the list.
                                AciBase dnChildObj = (AciBase)ClassFactory.CreateObject(r.Name);
                                this.child.Add(dnChildObj) ;
                dnChildObj.LoadFromXml(r, Acihandle);
            }
        }


        public override string MakeRn() {
            // string.Format writes a null tDn as empty, which gives "rtl2EthIf-[]". A tDn of "a/b"
            // gives "rtl2EthIf-[a/b]".
            return string.Format("rtl2EthIf-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the literal text "None" for every instance, never a parent dn.
            return string.Format("None");
        }
    }
}
