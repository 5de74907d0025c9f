/*
 * Maps one managed object to and from an XML element named mgmtStNodeDefCont by default.
 * LoadFromXml copies known attributes into private fields, keeps unknown attributes in
 * xtraProperty, and then builds each nested element through ClassFactory and has it load itself.
 * WriteXml writes the attributes back and then writes the children. The static metadata at the end
 * gives each property's access type, size, pattern and allowed values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class MgmtStNodeDefCont : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that is passed to the class metadata in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public MgmtStNodeDefCont()
        {
        }   //MgmtStNodeDefCont

        /// <summary>
        /// Links the object both ways: it records pMo as its parent, and pMo adds this object to
        /// its own collection.
        /// </summary>
        public MgmtStNodeDefCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }   //MgmtStNodeDefCont

        public override void MarkDirty()
        {
            // 15 is binary 1111, so this sets the low four bits of the dirty mask.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;

        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Appends to the child list without setting a parent, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the element name mgmtStNodeDefCont when no other local name is given.
            WriteXml(w, "mgmtStNodeDefCont", option);
        }   //WriteXml

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing, not even its
            // element. A dirty object writes an element with no attributes, because every
            // attribute below is written only for All; its children still receive the same option.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction == null ? null : childAction);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn == null ? null : dn);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn == null ? null : lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs == null ? null : modTs);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name == null ? null : name);
            }

            if(option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is taken from dn. The balancing group d
                // tracks open square brackets, and the regex removes everything up to the last
                // slash outside brackets. For example, "a/b[x/y]/c" gives "c" and "a/b[x/y]" gives
                // "b[x/y]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && (!string.IsNullOrEmpty(dn))) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status == null ? null : status);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }   //WriteXml


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement describes the element
            // node, not an attribute node.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn= r.Value;
                            break;
                        case "lcOwn":
                            lcOwn= r.Value;
                            break;
                        case "modTs":
                            modTs= r.Value;
                            break;
                        case "name":
                            name= r.Value;
                            break;
                        case "rn":
                            // This depends on dn having been read already. If the rn attribute
                            // comes before dn, dn may still be null, and an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Any attribute without a field is kept under its name with the first
                            // character changed by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }   //switch
                }   //try
                catch (Exception) {
                    // If a case throws, the attribute is stored in xtraProperty by indexer
                    // instead, so the load continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }   //while

            // A self-closing element has no children, so reading further would consume the nodes
            // that follow it.
            if(empty) {
                return;
            }

            // Returns at the first end tag reached at this level. Text, whitespace and other node
            // types that are not elements are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                AciBase acibs;
                // Creates the object named by the element and adds it to the child list before
                // loading it, passing on the same handle.
                acibs = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(acibs);
                acibs.LoadFromXml(r, Acihandle);
            }
        }   //LoadFromXml

        public string MakePDn()
        {
            // The parent DN is fixed and does not depend on this object's fields.
            return string.Format("mgmtdepl");
        }

        //Meta information of the class MgmtStNodeDefCont: property information, containment information, naming information, access privilege
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamps must look like 2000-01-31T23:59:59, optionally followed by .mmm milliseconds
        /// and a +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name allows 0 to 16 characters from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is a comma list of up to three words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Records the class and element names, the short name sndcont, MgmtStNodeDef in a
        /// one-element array, the admin privilege and the six property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtStNodeDefCont", "mgmtStNodeDefCont", "sndcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "MgmtStNodeDef" }, new string[] { "admin" }, new [] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
);
    }   //MgmtStNodeDefCont

}   //namespace
