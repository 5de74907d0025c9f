/*
 * Models one sysdebugEp object as string fields that are read from XML and written back to XML.
 * LoadFromXml copies attributes into the fields and keeps unknown or failing ones in xtraProperty.
 * It then builds each nested element through ClassFactory and loads it recursively. WriteXml emits
 * the attributes first and the children after. The fields declared here are assigned only by
 * LoadFromXml, so the getters return null until it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
    public class SysdebugEp : ManagedObject {
        //constructor
        
        public SysdebugEp(): base() {
            
        }

        //constructor
        public SysdebugEp(ManagedObject pMo): base() {
            // The parent link is set before the parent registers this object. A null pMo fails no
            // later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        

        public static string[] AccessPrivilege = {
            "admin"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});



        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});



        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});



        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});



        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});



        /// <summary>
        /// Status is the only ReadWrite property of this class. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, for example
        /// 'created,modified,deleted'. It also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});




        /// <summary>
        /// Three child class names are declared, along with six property metas. childAction is
        /// loaded and written but has no meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugEp", "sysdebugEp", "sysdebug", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","HealthInst","SysdebugLogControlEp"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RnMeta,StatusMeta});

        #region ' Properties '
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        private static Dictionary<string, int> propertyIndex = null;
        private const uint FLD_MASK0 = 0xF;
        #endregion

        /// <summary>
        /// This assigns rather than ORs, so dirtyMask0 ends up exactly 0xF, with any higher bit
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region ' Properties '
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string MonPolDn {
            get { return monPolDn; }
        }
        #endregion

        #region ' Methods '
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugEp", option);
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object returns before its start tag, so its children
            // are skipped even if they have changes.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below sits behind this same test. An attribute is written only when
            // option is the enum's zero value; any other value leaves a bare element that holds
            // just its children.
            if(default(WriteXmlOption) == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(default(WriteXmlOption) == option) {
                w.WriteAttributeString("dn", dn);
            }
            if(default(WriteXmlOption) == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(default(WriteXmlOption) == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(default(WriteXmlOption) == option) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(default(WriteXmlOption) == option) {
                // When rn is empty and dn is set, rn is derived from dn. The balancing-group
                // pattern deletes everything up to the last slash that lies outside square
                // brackets. For example, 'sys/sysdebug' gives 'sysdebug', and 'a/file-[x/y]' gives
                // 'file-[x/y]' because the bracketed slash is skipped. A dn with no such slash is
                // returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if(default(WriteXmlOption) == option) {
                w.WriteAttributeString("status", status);
            }
            // Children must come after all attributes, because XmlWriter rejects an attribute once
            // element content exists.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving to the attributes, because IsEmptyElement is true
            // only while the reader sits on the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    #region ' AttributeLoader '
                    
                    case "childAction":
                        // If the assignment throws, the raw value goes into xtraProperty under the
                        // key that Utils.FirstCharUpper builds from the attribute name. Loading
                        // then continues with the next attribute.
                        try
                        {
                            childAction = r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    case "dn":
                        try
                        {
                            dn = r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    case "lcOwn":
                        try
                        {
                            lcOwn = r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    case "modTs":
                        try
                        {
                            modTs = r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    case "monPolDn":
                        try
                        {
                            monPolDn = r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    case "rn":
                        try
                        {
                            // Deriving rn from dn works only if dn came earlier in attribute
                            // order. An empty rn that is read before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    case "status":
                        try
                        {
                            status = r.Value;
                        }
                        catch
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;

                    
                    #endregion

                default:
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
                } // switch (r.Name)
            } // while
            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow it.
            if (isEmptyElement)
                return;
            // Text and other non-element nodes are skipped. The first end tag met is this
            // element's own, as long as each child loader reads through its own end tag.
            while (r.Read()) {
                if (XmlNodeType.EndElement == r.NodeType)
                    return;
                if (XmlNodeType.Element != r.NodeType)
                    continue;
                    AciBase acm = ClassFactory.CreateObject(r.Name);
                    child.Add(acm);
                    acm.LoadFromXml(r, Acihandle);

            } // while (r.Read())
        }

        public String MakePDn() {
            // The format string has no placeholders, so this always returns 'sys'.
            return String.Format("sys");
        }
        #endregion



    }
}
