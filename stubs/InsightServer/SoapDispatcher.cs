// Part of the stand-in server (see Program.cs): reads a SOAP call with XmlSerializer into the
// parameters of the service's method of the same name, calls it, and answers in the namespace the
// call came in; an exception becomes a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace InsightServer
{
    public class SoapDispatcher
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly object service;
        readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();

        public SoapDispatcher(object service)
        {
            this.service = service;
        }

        public void Handle(HttpListenerContext context)
        {
            // One reader over the whole envelope, so that xsi:type="xsd:string" finds the envelope's prefixes.
            XmlReader reader = XmlReader.Create(context.Request.InputStream);
            reader.ReadToDescendant("Body", SoapNs);
            reader.Read();
            reader.MoveToContent();
            string name = reader.LocalName, ns = reader.NamespaceURI;
            MethodInfo method = service.GetType().GetMethod(name);
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, settings))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                try
                {
                    if (method == null)
                    {
                        throw new ArgumentException("No web method " + name);
                    }
                    XmlSerializer[] pair = SerializersFor(method, ns);
                    ParameterInfo[] parameters = method.GetParameters();
                    object[] inValues = (object[])pair[0].Deserialize(reader);
                    object[] args = new object[parameters.Length];
                    int next = 0;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        if (!parameters[i].IsOut)
                        {
                            args[i] = inValues[next++];
                        }
                    }
                    object result = method.Invoke(service, args);
                    List<object> outValues = new List<object> { result };
                    outValues.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(p => args[p.Position]));
                    pair[1].Serialize(writer, outValues.ToArray());
                }
                catch (Exception e)
                {
                    if (e is TargetInvocationException && e.InnerException != null)
                    {
                        e = e.InnerException;
                    }
                    context.Response.StatusCode = 500;
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", e.Message);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        // The request holds the in and ref parameters; the response the result and the ref and out ones.
        XmlSerializer[] SerializersFor(MethodInfo method, string ns)
        {
            XmlSerializer[] pair;
            if (serializers.TryGetValue(method.Name + " " + ns, out pair))
            {
                return pair;
            }
            XmlReflectionImporter importer = new XmlReflectionImporter(ns);
            importer.IncludeType(typeof(object[]));
            ParameterInfo[] parameters = method.GetParameters();
            XmlReflectionMember[] inMembers = parameters.Where(p => !p.IsOut).Select(p => Member(p.Name, p.ParameterType, p)).ToArray();
            List<XmlReflectionMember> outMembers = new List<XmlReflectionMember> { Member(method.Name + "Result", method.ReturnType, method.ReturnParameter) };
            outMembers.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, p.ParameterType, p)));
            pair = XmlSerializer.FromMappings(new XmlMapping[] {
                importer.ImportMembersMapping(method.Name, ns, inMembers, true),
                importer.ImportMembersMapping(method.Name + "Response", ns, outMembers.ToArray(), true) });
            serializers[method.Name + " " + ns] = pair;
            return pair;
        }

        static XmlReflectionMember Member(string name, Type type, ParameterInfo parameter)
        {
            return new XmlReflectionMember
            {
                MemberName = name,
                MemberType = type.IsByRef ? type.GetElementType() : type,
                XmlAttributes = new XmlAttributes(parameter)
            };
        }
    }
}
