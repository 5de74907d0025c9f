/*
 * Models one managed object named by a target DN string, with read-only properties filled from XML
 * and written back out. LoadFromXml reads each attribute into its field and keeps unrecognised
 * ones in the inherited extra-property store. It then creates child objects through ClassFactory,
 * letting each parse its own subtree, until this element's end tag. WriteXml writes the attributes
 * in a fixed order, then the children, then the end tag, and MakeRn composes the relative name
 * from tDn. The static meta fields record each property's XML name, access type, value pattern and
 * listed values.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FabricRtInterfacePolProfile : ManagedObject {

        public FabricRtInterfacePolProfile() {
        }

        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent's collection
        /// holds this object as soon as it is built.
        /// </summary>
        public FabricRtInterfacePolProfile(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// With tDn "a/b", MakeRn later yields "rtinterfacePolProfile-[a/b]".
        /// </summary>
        public FabricRtInterfacePolProfile(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Used for marking all the properties DIRTY.  This is rearly
        /// needed except in some special handling cases.
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the inherited mask with 0xF instead of adding bits to it, so earlier bits
            // outside the low four are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[]{""};

        #region ' Meta '
        /// <summary>
        /// Only Dn, Rn and TDn pass the pair 0 and 256 where the others pass null; each property
        /// carries the range "0-4294967295", the full unsigned 32-bit span.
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
        /// The pattern takes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes
        /// and seconds 00-59, an optional three-digit fraction and an optional '+hh:mm' offset,
        /// next to the listed values "defaultValue" and "never".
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
        /// The one ReadWrite property; up to three comma-separated words from created, modified and
        /// deleted pass, for example "modified,deleted", and an empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The listed values here are "defaultValue", "fabricNodeCfg" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {"defaultValue", "fabricNodeCfg", "unspecified"}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Marked Naming, matching the "{[TDn]}" slot in the rn format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            0, 256, null,
            new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The rn format has the same shape as MakeRn's output, and the property array lists all
        /// seven metas in the order WriteXml writes them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricRtInterfacePolProfile", "fabricRtInterfacePolProfile", "rtinterfacePolProfile-{[TDn]}", 
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {""},
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
            );
        #endregion

        #region ' Properties and Fields '
        /// <summary>
        /// Filled only from the "childAction" attribute in LoadFromXml; nothing here sets it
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
        /// Adds mo to the inherited child list without setting its parent, unlike the constructors
        /// that take a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region ' Write Xml '
        /// <summary>
        /// Writes under "fabricRtInterfacePolProfile", the element name LoadFromXml is meant for,
        /// so output round-trips.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRtInterfacePolProfile", option);
        }

        /// <summary>
        /// Use this WriteXml() method to set <tag> with custom name rather than the default name as in WriteXml(XmlWriter w).
        /// You can specify WriteXmlOption:
        /// * WriteXmlOption.All  : Write all properties (default)
        /// * WriteXmlOption.Dirty: Skip the object when nothing is dirty
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Every attribute write below needs the All option, so a dirty object in Dirty mode
            // writes only its tags and its children.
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

            // If rn is empty it falls back to the last dn segment: "x/y/rtinterfacePolProfile-[t]"
            // gives "rtinterfacePolProfile-[t]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);

            // Hands the same option to the inherited child writer while this element is still
            // open.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion


        #region ' Xml Parser '
        /// <summary>Parse XML and load into object</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop moves the reader off the element node, where
            // IsEmptyElement no longer describes it.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // r.LocalName=="fabricRtInterfacePolProfile"
            while (r.MoveToNextAttribute()) {
                // Any exception raised in the switch is caught, and the value is stored under the
                // upper-cased name by indexer assignment, so one bad attribute does not stop the
                // load.
                try {
                    // Cases run in attribute document order, so a field used by a later case is
                    // set only if its attribute came first.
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
                            // Falls back to dn only when rn is empty and dn was already read; the
                            // pattern counts brackets and removes up to the last slash outside
                            // them, so "p/q/rtinterfacePolProfile-[r/s]" yields
                            // "rtinterfacePolProfile-[r/s]".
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
                            // Unrecognised names get their first letter upper-cased, so
                            // "extraAttr" is stored as "ExtraAttr".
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
                // Children read through their own end tags, so the first EndElement met here
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Done.  Get out
                    return;
                }
                // Skips text, whitespace and comment nodes between child elements.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Call my children to Read their info and create new objects
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // Added before loading, so the child remains in the list if its load throws.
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
            // string.Format turns a null tDn into an empty string, giving
            // "rtinterfacePolProfile-[]".
            return string.Format(
                @"rtinterfacePolProfile-[{0}]", 
                this.tDn);
        }

        /// <summary>
        /// Compose a string PDn from all MO relative DN property 
        /// </summary>
        public string MakePDn() {
            // Always the literal "None", since the format has no placeholders.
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
        /// Binary 1111; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        #endregion
    }
}
