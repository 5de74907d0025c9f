/*
 * Represents one managed object with a smaller attribute set (childAction, dn, lcOwn, modTs, rn,
 * status, tCl, tDn) and converts it to and from XML. LoadFromXml assigns known attributes to
 * fields, keeps the rest in xtraProperty, and builds child objects from nested elements through
 * ClassFactory, each reading its own subtree. WriteXml emits the element, its attributes under the
 * All option, and then the children through childWriteXml.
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
    /// Fields are exposed through getters only and are set by LoadFromXml.
    /// </summary>
    public class StsRtExtInFabOutRevAtt : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp form: four-digit year, month, day, T, 24-hour time with seconds, then an
        /// optional three-digit fraction and an optional plus-signed offset.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted; empty also fits.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","stsAExtIn","stsExtIn","stsExtInDef","unspecified"},new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike its counterpart in the relation classes beside it, tDn here is ReadOnly, leaving
        /// status as the only ReadWrite attribute.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Seven descriptors; childAction is handled in XML but has none.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(@"StsRtExtInFabOutRevAtt","stsRtExtInFabOutRevAtt","rtextInFabOutRevAtt",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {},new string[] { @"admin"},new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        private string  childAction;
        private string  lcOwn;
        private string  modTs;
        private string  tCl;
        private string  tDn;
        /// <summary>
        /// Low four bits, assigned whole by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyMap;
        public  StsRtExtInFabOutRevAtt() { }
        /// <summary>
        /// Records pMo as parent, then adds this object to pMo.
        /// </summary>
        public  StsRtExtInFabOutRevAtt( ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; }  }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        /// <summary>
        /// Adds to the child list only; a ManagedObject that is not an AciBase fails the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"stsRtExtInFabOutRevAtt", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty output of a clean object writes nothing at all.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes appear only with the All option.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn",dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // If rn is empty and dn set, the prefix through the last slash outside brackets is
            // removed. For dn x/y/rt-[m/n] this gives rt-[m/n].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Written after the attributes, since XmlWriter cannot add attributes once child
            // content exists.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the reader moves onto attributes, where IsEmptyElement reads false.
            bool p = r.IsEmptyElement;
            SetHandle(Acihandle);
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

                        case @"lcOwn":
                            lcOwn = r.Value;
                            break;

                        case @"modTs":
                            modTs = r.Value;
                            break;

                        case @"rn":
                            // Derived from dn only when dn was read before rn; otherwise rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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


                        default:
                            // Unknown attributes are kept under the upper-cased first-letter name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch ( Exception )
                {
                    // On any exception the value is assigned by indexer, replacing an existing
                    // entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no children to read.
            if (p) return;
            while (r.Read())
            {
                // Children loaded this way stop at their own end tags, so this end tag belongs to
                // this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Type comes from the element name; the child is listed before loading with the
                // same handle.
                AciBase _ = ClassFactory.CreateObject(r.Name);
                child.Add(_);
                _.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // Returns the fixed string None.
            return string.Format(@"None");
        }

    }
}
