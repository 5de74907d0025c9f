/*
 * Keeps a fixed set of string attributes for one managed object and moves them between XML and
 * fields. LoadFromXml copies the element's attributes into fields and stores unrecognised ones in
 * xtraProperty. It then creates a child object through ClassFactory for each nested element and
 * lets that child load itself from the same reader. WriteXml writes the element and its
 * attributes, then calls childWriteXml, so a loaded tree can be written out again. The static
 * descriptor fields describe each attribute, and Meta groups them for the class.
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
    /// All public properties are get-only, so within this class the fields change only through
    /// LoadFromXml.
    /// </summary>
    public class StsRsFabOutRevPrevExtOutAtt : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern has these parts in order: a four-digit year, a month from 01 to 12, a day
        /// from 00 to 31, a T, and an hour from 00 to 23. Minutes and seconds follow, then an
        /// optional three-digit fraction and an optional offset. The offset may begin only with a
        /// plus sign.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words, each one created, modified or deleted; the
        /// empty string also fits the pattern.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","stsExtOut","unspecified"},new string[] {"0-4294967295"});
        /// <summary>
        /// Apart from Status, tDn is the only attribute here marked ReadWrite.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});
        /// <summary>
        /// Lists twelve property descriptors; childAction has a field and is read and written as
        /// XML, but has no descriptor in this list.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(@"StsRsFabOutRevPrevExtOutAtt","stsRsFabOutRevPrevExtOutAtt","rsfabOutRevPrevExtOutAtt",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {},new string[] { @"admin"},new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
        private string  childAction;
        private string  forceResolve;
        private string  lcOwn;
        private string  modTs;
        private string  rType;
        private string  state;
        private string  stateQual;
        private string  tCl;
        private string  tDn;
        private string  tType;
        /// <summary>
        /// The four low bits; MarkDirty assigns this whole value, so any other bits already in
        /// dirtyMask0 are cleared.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyMap;
        /// <summary>
        /// Creates the object with no parent link set.
        /// </summary>
        public  StsRsFabOutRevPrevExtOutAtt() { }
        /// <summary>
        /// Sets the parent link first and then has the parent register this object as its child.
        /// </summary>
        public  StsRsFabOutRevPrevExtOutAtt( ManagedObject pMo) 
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
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }
        /// <summary>
        /// Appends to the child list without setting any parent link; the explicit cast fails at
        /// run time for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the class's own XML element name; the overload below does the writing.
            WriteXml(w, @"stsRsFabOutRevPrevExtOutAtt", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only for the All option; any other option that passes the
            // check above emits a bare element with its children.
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
                w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, the pattern strips everything up to the last slash
            // that is outside square brackets, tracking bracket depth with a balancing group. For
            // dn uni/tn-a/out-[x/y] it removes uni/tn-a/ and writes out-[x/y]. A dn with no such
            // slash is not matched and is written whole.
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
            // Children come after all attributes because XmlWriter cannot add attributes to an
            // element once child content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool p = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one failing assignment does not stop the
            // remaining attributes from loading.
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

                        case @"rType":
                            rType = r.Value;
                            break;

                        case @"rn":
                            // An empty rn is rebuilt from dn with the same pattern WriteXml uses,
                            // but only if the dn attribute came earlier in the element. Otherwise
                            // dn is still unset at this point and rn stays empty.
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
                            // Attribute names this class does not know are kept under the name
                            // with its first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch ( Exception )
                {
                    // Any exception thrown in a case lands here, and the value is assigned by
                    // indexer under the upper-cased name, replacing whatever was stored there.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no children and no end tag to consume, so loading stops
            // after the attributes.
            if (p) return;
            while (r.Read())
            {
                // This method returns at its own end tag, so children loaded the same way leave
                // the reader past their subtrees, and the first end tag met here closes this
                // element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the child's type; the child joins the list before it
                // loads and loads with the same handle.
                AciBase _ = ClassFactory.CreateObject(r.Name);
                child.Add(_);
                _.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the literal None; with no format arguments string.Format passes it
        /// through unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

    }
}
