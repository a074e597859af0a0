/*
 * Defines the plugin contract: name, description, main page and lifecycle calls, plus a host
 * interface for reporting feedback back.
 */
namespace VALLAREX.ApplicationFramework
{
    public interface IPlugin
    {
        IPluginHost Host { get; set; }
        string Name { get;}
        string Description { get;}
   
        VALLAREXPage MainInterface { get;}
        void Restart();
        void Initialize();
        void Dispose();
    }

    public interface IPluginHost
    {
        void Feedback(string Feedback, IPlugin Plugin);
    }
}
