/*
 * Models one managed object whose identity comes from a target DN string, with read-only
 * properties filled from XML and written back out. LoadFromXml reads the element's attributes into
 * private fields and keeps unknown ones in the inherited extra-property store. It then builds
 * child objects through ClassFactory until it reaches the matching end tag. WriteXml emits the
 * same attributes in a fixed order, then the children, then closes the element, and MakeRn
 * rebuilds the relative name from tDn. The static meta fields give each property's XML name,
 * access type, value pattern and listed values for shared code to consult.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FabricRtInBStNode : ManagedObject {

        public FabricRtInBStNode() {
        }

        /// <summary>
        /// Links to the parent first and then registers with it, so the parent's collection holds
        /// this object from construction on.
        /// </summary>
        public FabricRtInBStNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming value: with tDn "a/b", MakeRn later returns "rtmgmtInBStNode-[a/b]".
        /// </summary>
        public FabricRtInBStNode(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Used for marking all the properties DIRTY.  This is rearly
        /// needed except in some special handling cases.
        /// </summary>
        public override void MarkDirty() {
            // Assigning instead of OR-ing replaces any bits already in the inherited mask with the
            // four low bits of 0xF.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[]{"admin", "fabric-equipment"};

        #region ' Meta '
        /// <summary>
        /// The pair 0 and 256 appears only on Dn, Rn and TDn; the other properties pass null there,
        /// and every property lists the single range "0-4294967295", the full unsigned 32-bit span.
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
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional '+hh:mm'
        /// offset; "defaultValue" and "never" are listed beside it.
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
        /// Status is the only ReadWrite property; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified", and also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {"defaultValue", "mgmtInB", "unspecified"}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Marked Naming, which ties it to the "{[TDn]}" slot in the rn format of Meta below.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            0, 256, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The rn format here has the same shape as the string MakeRn builds, and the property
        /// array lists all seven metas above in attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricRtInBStNode", "fabricRtInBStNode", "rtmgmtInBStNode-{[TDn]}", 
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin", "fabric-equipment"},
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
            );
        #endregion

        #region ' Properties and Fields '
        /// <summary>
        /// Assigned only by LoadFromXml from the "childAction" attribute; no member here sets it
        /// otherwise.
        /// </summary>
        private string childAction;
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        protected internal string ChildAction { get { return childAction; } }

        #endregion

        /// <summary>
        /// Appends straight to the inherited child list without making this object the parent of
        /// mo, unlike the constructors that take a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region ' Write Xml '
        /// <summary>
        /// Uses the element name "fabricRtInBStNode", the name LoadFromXml is written to read, so
        /// output can be loaded back.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRtInBStNode", option);
        }

        /// <summary>
        /// Use this WriteXml() method to set <tag> with custom name rather than the default name as in WriteXml(XmlWriter w).
        /// You can specify WriteXmlOption:
        /// * WriteXmlOption.All  : Write all properties (default)
        /// * WriteXmlOption.Dirty: Skip the object when nothing is dirty
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode every attribute write below is skipped, so a dirty object writes only
            // its start tag, its children and its end tag.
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

            // When rn is empty but dn is set, rn is the text after the last slash, so
            // "a/b/rtmgmtInBStNode-[x]" gives "rtmgmtInBStNode-[x]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);

            // Passes the caller's option on to the inherited child writer, inside this element's
            // tags.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion


        #region ' Xml Parser '
        /// <summary>Parse XML and load into object</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement describes the
            // element node the reader sits on now.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // r.LocalName=="fabricRtInBStNode"
            while (r.MoveToNextAttribute()) {
                // An exception anywhere in the switch is swallowed; the catch stores the raw value
                // under the upper-cased name by indexer assignment, so the attribute is kept
                // instead of aborting the load.
                try {
                    // Attributes arrive in document order, so a case that reads another field sees
                    // it only if that attribute came earlier.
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
                            // An empty rn is derived only when a dn attribute came before it; the
                            // pattern tracks bracket depth and strips up to the last slash outside
                            // brackets, so "p/q/rtmgmtInBStNode-[r/s]" gives
                            // "rtmgmtInBStNode-[r/s]".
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
                            // Unknown names are kept with their first letter upper-cased, so
                            // "fooBar" is stored under "FooBar".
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
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Done.  Get out
                    return;
                }
                // Text, whitespace and comment nodes between child elements are passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Call my children to Read their info and create new objects
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays there even if its own load
                // throws.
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
            // A null tDn formats as an empty string, giving "rtmgmtInBStNode-[]".
            return string.Format(
                @"rtmgmtInBStNode-[{0}]", 
                this.tDn);
        }

        /// <summary>
        /// Compose a string PDn from all MO relative DN property 
        /// </summary>
        public string MakePDn() {
            // Returns the fixed text "None"; the format string has no placeholders.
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
        /// 0xF is binary 1111, the value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        #endregion
    }
}
