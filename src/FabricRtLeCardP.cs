/*
 * Models one managed object identified by a target DN string, whose read-only properties come from
 * XML and are written back out. LoadFromXml fills fields from attributes, keeps unknown ones in
 * the inherited extra-property store, and then reads child elements through ClassFactory. Each
 * child parses its own subtree until this element's end tag. WriteXml writes the attributes in a
 * fixed order, then the children, then the end tag, while MakeRn rebuilds the relative name from
 * tDn. The static meta fields list each property's XML name, access type, value pattern and listed
 * values.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FabricRtLeCardP : ManagedObject {

        public FabricRtLeCardP() {
        }

        /// <summary>
        /// Sets the parent link and then joins the parent's collection, so the object is reachable
        /// from the parent right away.
        /// </summary>
        public FabricRtLeCardP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// With tDn "a/b", MakeRn later returns "rtleCardP-[a/b]".
        /// </summary>
        public FabricRtLeCardP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Used for marking all the properties DIRTY.  This is rearly
        /// needed except in some special handling cases.
        /// </summary>
        public override void MarkDirty() {
            // Replaces the inherited mask outright with the four low bits of 0xF; it does not
            // merge with bits set before.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[]{"admin", "fabric-equipment"};

        #region ' Meta '
        /// <summary>
        /// Only Dn, Rn and TDn give the pair 0 and 256 where the others give null, and every
        /// property lists "0-4294967295", the full unsigned 32-bit span.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Matches a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and seconds
        /// 00-59, an optional three-digit fraction and an optional '+hh:mm' offset; "defaultValue"
        /// and "never" are listed as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The only ReadWrite property; it allows up to three comma-separated words from created,
        /// modified and deleted, such as "created,deleted", and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The listed values here are "defaultValue", "fabricLeafP" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {"defaultValue", "fabricLeafP", "unspecified"}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Naming access ties this property to the "{[TDn]}" slot in the rn format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            0, 256, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The rn format has the same shape as MakeRn's output; the seven property metas appear in
        /// the order WriteXml writes the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricRtLeCardP", "fabricRtLeCardP", "rtleCardP-{[TDn]}", 
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin", "fabric-equipment"},
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
            );
        #endregion

        #region ' Properties and Fields '
        /// <summary>
        /// Set only from the "childAction" attribute during LoadFromXml.
        /// </summary>
        private string childAction;
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        protected internal string ChildAction { get { return childAction; } }

        #endregion

        /// <summary>
        /// Appends mo without making this object its parent, unlike the constructors that take a
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region ' Write Xml '
        /// <summary>
        /// Writes under "fabricRtLeCardP", the element name LoadFromXml is written to read.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRtLeCardP", option);
        }

        /// <summary>
        /// Use this WriteXml() method to set <tag> with custom name rather than the default name as in WriteXml(XmlWriter w).
        /// You can specify WriteXmlOption:
        /// * WriteXmlOption.All  : Write all properties (default)
        /// * WriteXmlOption.Dirty: Skip the object when nothing is dirty
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Every attribute write below needs the All option, so in Dirty mode only the tags and
            // children of a dirty object are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Close tag is written after the children below.


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);

            // An empty rn with a known dn is derived from the dn: the pattern counts bracket depth
            // and removes everything up to the last slash outside brackets, so
            // "p/q/rtleCardP-[r/s]" is written as "rtleCardP-[r/s]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);

            // Hands the caller's option to the inherited child writer before the element is
            // closed.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion


        #region ' Xml Parser '
        /// <summary>Parse XML and load into object</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Kept before the attribute loop, because IsEmptyElement reflects the element node and
            // the loop moves the reader onto attributes.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // r.LocalName=="fabricRtLeCardP"
            while (r.MoveToNextAttribute()) {
                // An exception in the switch is swallowed, and the catch stores the value under
                // the upper-cased name by indexer assignment, so the load goes on.
                try {
                    // Attributes are handled in document order, so one case can rely on another
                    // field only if that attribute came first.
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

                        case "rn":
                            // The dn fallback works only if the dn attribute preceded rn, because
                            // dn is read from the field set so far.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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


                        default:
                            // Names are stored with their first letter upper-cased, so "someAttr"
                            // becomes "SomeAttr".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Keep the attribute as an extra property
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Return now if this is just an empty tag.  
            if (empty)
                return;


            // Loop thru lines to get the children
            while (r.Read()) {
                // Each child consumes its own subtree through its end tag, so the EndElement seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Done.  Get out
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Call my children to Read their info and create new objects
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // Listed before loading, so the child stays in the list even if its own
                // LoadFromXml throws.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion


        private static Dictionary<string, int> propMap = null;
        #region ' PropIdList '
        /// <summary>
        /// Compose a string rn from all RN property 
        /// </summary>
        public override string MakeRn() {
            // A null tDn formats as empty, giving "rtleCardP-[]".
            return string.Format(
                @"rtleCardP-[{0}]", 
                this.tDn);
        }

        /// <summary>
        /// Compose a string PDn from all MO relative DN property 
        /// </summary>
        public string MakePDn() {
            // Returns the literal "None"; no argument is formatted in.
            return string.Format(
                @"None");
        }
        #endregion

        #region ' Fields '
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Binary 1111, the value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        #endregion
    }
}
