/*
 * Maps one managed object's string attributes, including a parentSKey value, to and from an XML
 * element. LoadFromXml walks the attributes, assigning known names to fields and keeping others in
 * xtraProperty. It then reads nested elements, turns each into an object through ClassFactory and
 * has it load its own subtree from the shared reader. WriteXml reverses this: it opens the
 * element, writes the attributes when asked for all of them, and delegates the children to
 * childWriteXml. The descriptor fields and Meta record the attribute names, access kinds and
 * allowed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so outside LoadFromXml this class offers no way to
    /// change a field.
    /// </summary>
    public class StsRsNodeAtt : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, then T with hour 00 to 23 and
        /// minutes and seconds. An optional three-digit fraction and an optional offset follow, and
        /// the offset may start only with a plus sign.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike every other descriptor in this class, this one carries the range 1-65535 instead
        /// of 0-4294967295.
        /// </summary>
        public readonly static AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey","parentSKey",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue"},new string[] {"1-65535"});
        public readonly static AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts zero to three comma-separated entries drawn from created, modified and deleted;
        /// an empty value fits as well.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","stsNode","unspecified"},new string[] {"0-4294967295"});
        /// <summary>
        /// tDn and status are the two attributes marked ReadWrite; all others are ReadOnly.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});
        /// <summary>
        /// Gathers thirteen descriptors; childAction is loaded and written but is not among them.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(@"StsRsNodeAtt","stsRsNodeAtt","rsnodeAtt",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {},new string[] { @"admin"},new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
        private string  childAction;
        private string  forceResolve;
        private string  lcOwn;
        private string  modTs;
        /// <summary>
        /// Filled only from the parentSKey attribute in LoadFromXml and written back unchanged.
        /// </summary>
        private string  parentSKey;
        private string  rType;
        private string  state;
        private string  stateQual;
        private string  tCl;
        private string  tDn;
        private string  tType;
        /// <summary>
        /// Covers the low four bits; MarkDirty overwrites dirtyMask0 with it rather than combining
        /// bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyMap;
        /// <summary>
        /// Builds an object with no parent link.
        /// </summary>
        public  StsRsNodeAtt() { }
        /// <summary>
        /// Links to pMo in two steps, first recording the parent here and then adding this object
        /// to the parent's collection.
        /// </summary>
        public  StsRsNodeAtt( ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; }  }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string ParentSKey { get { return parentSKey; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }
        /// <summary>
        /// Only appends to the child list; the child's parent link is left as it was, and a
        /// ManagedObject that is not an AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the class's XML element name to the overload that writes.
            WriteXml(w, @"stsRsNodeAtt", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object asked for Dirty output is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is guarded by the All option, so Dirty output carries the element and
            // its children but no attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn",dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", parentSKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // An empty rn with a known dn is derived by deleting the prefix up to the last slash
            // at bracket depth zero. For dn a/b/node-[p/q] the prefix a/b/ is deleted, leaving
            // node-[p/q]. Slashes inside brackets never end the prefix, and without a qualifying
            // slash dn is written as is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // Must follow the attributes, since XmlWriter cannot attach attributes to an element
            // after child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool p = r.IsEmptyElement;
            SetHandle(Acihandle);
            // The try sits inside the loop, so an exception affects only the current attribute.
            while (r.MoveToNextAttribute())
                try
                {
                    switch(r.Name)
                    {
                        case @"childAction":
                            childAction = r.Value;
                            break;

                        case @"dn":
                            dn = r.Value;
                            break;

                        case @"forceResolve":
                            forceResolve = r.Value;
                            break;

                        case @"lcOwn":
                            lcOwn = r.Value;
                            break;

                        case @"modTs":
                            modTs = r.Value;
                            break;

                        case @"parentSKey":
                            parentSKey = r.Value;
                            break;

                        case @"rType":
                            rType = r.Value;
                            break;

                        case @"rn":
                            // Derives rn from dn when the rn attribute is empty, which works only
                            // when dn appeared before rn in the element. If rn comes first, dn is
                            // still unset and rn remains empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case @"state":
                            state = r.Value;
                            break;

                        case @"stateQual":
                            stateQual = r.Value;
                            break;

                        case @"status":
                            status = r.Value;
                            break;

                        case @"tCl":
                            tCl = r.Value;
                            break;

                        case @"tDn":
                            tDn = r.Value;
                            break;

                        case @"tType":
                            tType = r.Value;
                            break;


                        default:
                            // Unknown names go into xtraProperty keyed by the name with its first
                            // letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch ( Exception )
                {
                    // Whatever threw in the switch, the value is stored by indexer under the
                    // upper-cased name, so it overwrites any earlier value for that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has nothing more to read, so the method ends after its attributes.
            if (p) return;
            // Reads forward through the element's content until its closing tag.
            while (r.Read())
            {
                // Child elements loaded by this same method stop at their own end tags, so the end
                // tag seen here is this element's.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Anything that is not an element start, such as text or whitespace, is passed
                // over.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The factory picks the object type from the element name; the child is listed
                // before loading and receives the same handle.
                AciBase _ = ClassFactory.CreateObject(r.Name);
                child.Add(_);
                _.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // The result is always the fixed string None; string.Format without arguments returns
            // it as given.
            return string.Format(@"None");
        }

    }
}
