/*
 * Represents a relation record whose properties are filled from XML attributes and written back
 * out, following the same load and write path as the entry class. LoadFromXml notes whether the
 * element is empty, fills fields from known attributes, sends unknown or failing ones to
 * xtraProperty and loads child elements recursively through ClassFactory. WriteXml writes
 * attributes only for the All option, then recurses through childWriteXml before closing the
 * element. Static metadata lists each attribute's access type, limits and named values; the class
 * metadata gives a fixed rn and an empty child class list.
 */
using System.Dynamic;
using System.Collections.Generic;
using System.Xml;
using System;
using System.Text.RegularExpressions;


//<summary>
// The managed object class for rtregcomRtRegCommAtt
//</summary>


namespace Calranex.Aci {
    //<summary>
    // rtregcomRtRegCommAtt definition - RouteProfile Community Match Requirements Route Target
    //</summary>
    public class RtregcomRtRegCommAtt : ManagedObject {
        #region class local methods
        /// <summary>
        /// In this class these fields are assigned only by LoadFromXml and are read back through
        /// getter-only properties.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Value that MarkDirty assigns to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion  /// End of local variables.

        #region AIC related methods
        /// <summary>
        /// Constructor will create empty RtregcomRtRegCommAtt class.
        /// </summary>
        public RtregcomRtRegCommAtt() {

        }


        /// <summary>
        /// Constructor will create RtregcomRtRegCommAtt class and sets Parent.
        /// </summary>
        /// <param name="pMo">
        /// RtregcomRtRegCommAtt instance will be added as child into pMo.Child .
        /// </param>
        public RtregcomRtRegCommAtt(ManagedObject pMo) {
            // The parent link is set before the object is added to the parent's children; a null
            // pMo fails with NullReferenceException, at the latest when AddManagedObject is
            // called.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Marks all properties as modified.
        /// </summary>
        public override void MarkDirty() {
            // Plain assignment, so any dirty bits set earlier outside FLD_MASK0 are dropped.
            dirtyMask0 = FLD_MASK0;

        }


        #endregion  /// End of AIC methods.

        #region properties
        #region Get Property Implementations.


        /// <summary>
        /// Internal use only.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }


        public string LcOwn {
            get { return lcOwn; }
        }


        public string ModTs {
            get { return modTs; }
        }


        public string ParentSKey {
            get { return parentSKey; }
        }


        public string TCl {
            get { return tCl; }
        }


        public string TDn {
            get { return tDn; }
        }


        #endregion  /// End of property getter methods



        #endregion  /// End of Properties

        #region Methods
        /// <summary>
        /// Adds child item into ManagedObject.
        /// </summary>
        /// <param name="mo">The child object which needs to be added in RtregcomRtRegCommAtt .
        /// <example>
        /// <code>
        ///		rtregcomRtRegCommAtt rtregcomRtRegCommAtt1 = new rtregcomRtRegCommAtt(parentmo, ...);
        ///		newmo newmo1 =  new newmo(rtregcomRtRegCommAtt1, ...); // newmo1 is added as child to rtregcomRtRegCommAtt1 .
        ///		// or
        ///		rtregcomRtRegCommAtt1.AddChild(newmo1); // equivalent to above statement
        /// </code>
        /// </example>
        /// </param>
        public void AddChild (ManagedObject mo) {
            // Throws InvalidCastException when mo is not an AciBase. The parent link on mo is left
            // as it was, unlike in the parent-taking constructor.
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes RtregcomRtRegCommAtt elements as xml readable to the output stream.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name for this class; all writing happens in the overload below.
            WriteXml(w, "rtregcomRtRegCommAtt", option);
        }

        /// <summary>
        /// Writes RtregcomRtRegCommAtt elements as xml readable to the output stream with given elem name.
        /// </summary>
        /// <param name="localName">XML Element name</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty emits nothing, not even its children, because this return
            // precedes childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Only All writes attributes, so a dirty object written with Dirty yields an
            // empty-attributed element wrapping its children's output.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", parentSKey);
            // Here the unqualified Regex is the System.Text.RegularExpressions type, since this
            // class has no member of that name. An empty rn with a set dn becomes dn minus
            // everything up to its last slash outside square brackets; for example,
            // "uni/a/rtRegCommAtt" gives "rtRegCommAtt".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            // Children follow the attributes because XmlWriter rejects attributes after child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// this method called by Aci.Reader class to fill current RtregcomRtRegCommAtt class attributes and its children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, since IsEmptyElement stops describing the element
            // once the reader has moved onto an attribute.
            bool writeObject = r.IsEmptyElement;

            // The same handle is reused for every child loaded below.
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
                        case "parentSKey":
                            parentSKey = r.Value;
                            break;
                        case "rn":
                            // If an empty rn is met before dn has been read, dn may still be empty
                            // and rn stays the empty string, so the result depends on attribute
                            // order.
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
                        default:
                            // Unrecognised attributes are kept under the name after
                            // Utils.FirstCharUpper.
                            xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a case throws, for instance when Add fails in the default
                    // branch; the indexer then sets or replaces the entry with the raw value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so the child loop must be skipped
            // or it would read the parent's following nodes.
            if (writeObject == true) return;

            // Reads this element's content until the first EndElement at this level, skipping
            // anything that is not an element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The cast throws if ClassFactory returns a non-AciBase. The loop depends on the
                // child's LoadFromXml consuming the child's own subtree before control returns
                // here.
                AciBase aciObject = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);

            }
        }
        #endregion
        #region Get Parent DN Implementation.

        public string MakePDn() {
            // Always returns the text "None"; string.Format with no arguments hands back its
            // format string as is.
            return string.Format ("None");
        }
        #endregion  /// End of Get Parent DN methods.

    #region data
        /// <summary>
        /// List of tenants who can perform this operation. If empty, list not defined. 
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin" ,            "fabric-connectivity-l3" ,            "tenant-connectivity-l3" ,            "tenant-ext-connectivity-l3" ,
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {"defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" , }  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue" , "never" , }  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// ParentSKey's pattern allows at most 16 characters drawn from letters, digits, hyphen,
        /// dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",  new string[] {}  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// The Status pattern accepts up to three comma-separated words from created, modified and
        /// deleted, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// TCl is read-only, with the named values defaultValue, rtmapMatchRegComm and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {"defaultValue" , "rtmapMatchRegComm" , "unspecified" , }  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// TDn, like Dn and Rn, is read-only and carries the bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

    #endregion  /// End of data
        #region Meta Information Property.

        /// <summary>
        /// This class contains static version information &amp; mo properties of class hierarchy.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtregcomRtRegCommAtt" , "rtregcomRtRegCommAtt" , "rtRegCommAtt" ,_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                    new string[] {
                                    },
                                    new string[] {
                                       "admin" ,"fabric-connectivity-l3" ,"tenant-connectivity-l3" ,"tenant-ext-connectivity-l3" , 
                                    },
                                    new AciPropertyMeta[] {
                                        DnMeta,
                                        LcOwnMeta,
                                        ModTsMeta,
                                        ParentSKeyMeta,
                                        RnMeta,
                                        StatusMeta,
                                        TClMeta,
                                        TDnMeta,
                                    }

                                );
        #endregion

    }
}
