/*
 * Holds one output-only dhcpRtClient record that is filled from XML and written back as XML.
 * LoadFromXml stores known attributes in private fields and unknown ones in xtraProperty, then
 * creates each nested element with ClassFactory and loads it into the child list. WriteXml mirrors
 * this by writing the attributes and then the children. The static AciPropertyMeta fields and Meta
 * describe the attributes, the XML name dhcpRtClient, the naming text rtclient and the privilege
 * names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Shares dn, rn, status, child, xtraProperty and dirtyMask0 through ManagedObject; adds five
    /// read-only attribute fields.
    /// </summary>
    public class DhcpRtClient : ManagedObject
    {
        /// <summary>
        /// Creates an object with no parent and all fields null.
        /// </summary>
        public DhcpRtClient()
        {
        }

        /// <summary>
        /// Sets the parent reference first, then lets the parent record this object.
        /// </summary>
        public DhcpRtClient(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        #region properties

        /// <summary>
        /// childAction as read from XML; nothing else in the class assigns it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Narrower visibility than the other getters: derived types and the same assembly only.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        
        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        private string tCl;
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        
        /// <summary>
        /// tDn text exactly as read, unparsed.
        /// </summary>
        private string tDn;
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        
        #endregion

        #region directory management

        /// <summary>
        /// Only adds to the child list, without linking mo to this object as parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion

        #region Xml 

        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under dhcpRtClient, the XML name held by Meta.
            WriteXml(w, "dhcpRtClient", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object produces no output at all, and neither do its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            #region option All

            // Only WriteXmlOption.All writes attributes; any other option that reaches here writes
            // the element with its children only.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is not, the written rn is dn with everything up to its
                // last slash outside brackets removed; for example, "sys/x/rtclient" gives
                // "rtclient".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            #endregion


            #region child xml

            // Nested elements follow the attributes, with option passed on unchanged.
            childWriteXml(w, option);

            #endregion

            #region end of tag

            w.WriteEndElement();

            #endregion

        }

        /// <summary>
        /// Reads this element's attributes, then its nested elements until its end tag, handing
        /// Acihandle to each child.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving to attributes, because on an attribute node IsEmptyElement is
            // false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            #region read attributes
            
            // Attributes are handled in the order they appear, so rn can use dn only when dn came
            // first.
            while ( r.MoveToNextAttribute() ) { 
                try { 
                    switch(r.Name) {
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
                            // Empty rn text is rebuilt from dn when dn is already known; otherwise
                            // the text is kept, even if empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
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
                            // Unrecognized names are added to xtraProperty with their first letter
                            // raised by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception LPE)
                {
                    // On any failure in the switch, the value is written by indexer instead, and
                    // the loop moves to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            #endregion

            #region Load Child
            
            // Self-closing elements have no children; the reader stays on the last attribute.
            if (empty) return;
            // Skips non-element nodes and stops at the first end tag, which is this element's own
            // because each child reads through its own end tag.
            while (r.Read())
            {
                // end of XML
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                //control I don't understand
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Type chosen by element name; the child is listed before loading, so if loading
                // fails it stays in the list partly filled.
                AciBase ab = ClassFactory.CreateObject(r.Name);
                child.Add(ab);
                ab.LoadFromXml(r, Acihandle);

            }
            
            #endregion
            
        }


        #endregion XML

        #region Meta

        /// <summary>
        /// Writable public array, separate from the privilege list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-equipment"
        };



        #region meta initialization

        // Property stuff

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  null,
                                                        new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The modTs pattern: a four-digit year, a month from 01 to 12, a day from 00 to 31, T, a
        /// 24-hour time, then an optional .fff and +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                        new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The one ReadWrite property; up to three comma-joined words from created, modified and
        /// deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                       null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                        new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// dhcpLease is the only listed class for tCl besides defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  null,
                                                        new string[] { "defaultValue", "dhcpLease", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        #endregion meta initialization

        #region Naming properties

        /// <summary>
        /// Returns the literal "None" regardless of state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

        #region MO meta properties

        /// <summary>
        /// Groups the seven metas under the XML name dhcpRtClient and the naming text rtclient; the
        /// metas are declared above, so they are built before this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRtClient", "dhcpRtClient", "rtclient",
                                                       _VersionMeta.Version102j,
                                                       AciMoMeta.AccessType.OutputOnly,
                                                       new string[] { },
                                                       new string[] {
                                                           "admin",
                                                           "fabric-equipment"
                                                       },
                                                       new AciPropertyMeta[] {
                                                           DnMeta, 
                                                           LcOwnMeta, 
                                                           ModTsMeta, 
                                                           RnMeta, 
                                                           StatusMeta, 
                                                           TClMeta, 
                                                           TDnMeta});









        #endregion MO Meta


        #endregion Meta

        #region dataMembers

        /// <summary>
        /// Four low bits, assigned to dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;


        #endregion

        #region overrides

        /// <summary>
        /// Plain assignment, so any higher bits in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


        #endregion

    }
}
