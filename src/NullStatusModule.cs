/*
 * Declares the NullStatus module with OnDemand set to false. Its initialization only writes a log
 * line.
 */
using UnityEngine;
using Tomato.Modularity;
using Tomato;
using Newtonsoft.Json;
using UICommon;

namespace NullStatusControl
{
    [Module(ModuleName = "NullStatus", OnDemand = false)]
    public class NullStatusModule : IModule
    {
        public void Initialize(object parameter)
        {
            Debug.Log("Module <NullStatus> Initialize");
        }
    }
}
