/*
 * Models a container node with only three own fields, childAction, lcOwn and modTs, plus the
 * inherited dn, rn and status. LoadFromXml fills them from XML attributes and builds child nodes
 * recursively through ClassFactory. WriteXml writes them back under a relnReleaseCont element
 * followed by the children. Its Meta entry gives it the fixed relative name "relcont" instead of
 * one built from a naming property.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Linq;

namespace Calranex.Aci { 
    /// <summary>
    /// Uses the inherited dn, rn, status, child, xtraProperty and dirtyMask0 from ManagedObject.
    /// </summary>
    public class RelnReleaseCont : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Bit pattern 0xf that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public RelnReleaseCont () { }
        /// <summary>
        /// Registers the node with pMo in both directions, so pMo must not be null.
        /// </summary>
        public RelnReleaseCont (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole mask with 0xf, so any bits set before are dropped.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction getter method
        /// </summary>
        protected internal string ChildAction
        {
            get{
                return childAction;
            }
        }
        /// <summary>
        /// LcOwn getter method
        /// </summary>
        public string LcOwn
        {
            get{
                return lcOwn;
            }
        }
        /// <summary>
        /// ModTs getter method
        /// </summary>
        public string ModTs
        {
            get{
                return modTs;
            }
        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is not also an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "relnReleaseCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // An unchanged node writes nothing under Dirty, and neither do its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All, so any other option leaves
            // the start tag bare.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // An empty rn is taken from dn by dropping everything through the last '/' outside
                // square brackets, so "uni/relcont" gives "relcont".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow the attributes because XmlWriter does not accept attributes after
            // element content, and they get the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, since an attribute node never reports itself
            // as empty.
            bool isItEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "rn":
                            // This only derives rn when dn was already read earlier in the same
                            // attribute list.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Unknown attributes go to xtraProperty under the name passed through
                            // Utils.FirstCharUpper; if Add throws on a repeated key, the catch
                            // overwrites that entry instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception e){
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // If empty element, MO has no child that needs to be loaded
            if (isItEmptyElement) { return; }

            // read all child element to get nessesary info to load
            while (r.Read())
            {
                // An end tag at this level closes this element, because each child's load consumes
                // its own subtree.
                if(r.NodeType == XmlNodeType.EndElement) { break;}
                if(r.NodeType != XmlNodeType.Element) { continue; }

                    // The local child shadows the list field, so the list is reached through
                    // this.child.
                    AciBase child =  ClassFactory.CreateObject(r.Name);
                    (this.child).Add(child);
                    child.LoadFromXml(r, Acihandle);
            }
        }
        

        /// <summary>
        /// Returns the empty string regardless of state, since the format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("");
        }
        
        /// <summary>
        /// Holds the single privilege "admin", repeated in the Meta arguments.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};



        // Property meta for ManagedObject : relnReleaseCont
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn", xmlAttribute: "dn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: 0, maxLength: 256,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as in the task class, with "defaultValue" and "never" also
        /// listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs", xmlAttribute: "modTs", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" ,
        valueSet: new string[]{"defaultValue", "never"},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn", xmlAttribute: "rn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: 0, maxLength: 256,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property, and Meta then combines the five metas with the
        /// fixed rn "relcont" and a one-entry list naming RelnReleaseRef.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status", xmlAttribute: "status", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite,
                  minLength: null, maxLength: null,
        pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

// Meta info for ManagedObject : relnReleaseCont
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RelnReleaseCont", "relnReleaseCont", "relcont",
            Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[]{"RelnReleaseRef"},
            new string[]{"admin"},
            new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta}

        );
    }
}
