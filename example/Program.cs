// Plays the host's part: loads a plan list from a data file, runs the auto-planning of its year and,
// when the user asks to see the results, runs the result view plug-in the way the host does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Allabex.Core;
using Allabex.Revizor.DomainControllers;
using Allabex.Revizor.DomainControllers.AP.Master;
using Allabex.Revizor.DomainObjects.AutoCalc;
using AutoCalc.Win.Plugins;

namespace AutoCalc.Win.Example
{
    public class PlanData
    {
        public DateTime DT1;
        public APOrgs Orgs;
        public List<ParamData> Parameters;
    }

    public class ParamData
    {
        [XmlAttribute]
        public string Name;
        public object Value;
        public int[] List;
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            PlanData data;
            using (FileStream stream = File.OpenRead(args[0]))
                data = (PlanData)new XmlSerializer(typeof(PlanData)).Deserialize(stream);
            PlanListController plc = new PlanListController { DT1 = data.DT1, Orgs = data.Orgs };
            Parameters parameters = new Parameters();
            foreach (ParamData param in data.Parameters)
                parameters.Add(new KSParameter { Name = param.Name, Value = param.List != null ? new List<int>(param.List) : param.Value });

            AutoPlanResult apr = WinAutoPlan.Run(parameters, plc);
            if (apr == null) return;
            Console.WriteLine("State: " + apr.State);
            foreach (KeyValuePair<int, object> value in apr.PropValues)
                Console.WriteLine("PropValues[" + value.Key + "] = " + value.Value);
            if (apr.State == AutoPlanResultState.ShowingResults)
            {
                plc.APR = apr;
                new AutoPlanResultView().Exec(new ArrayList { plc });
            }
        }
    }
}
