/*
 * Pairs an API command string with the HTTP verb it uses: GET, POST or PUT.
 */
namespace garvoVo.Logic.Base.garvoVoApiCommands {
    public interface IddNetApiCommandV2
    {
        HttpVerb HttpVerb { get;  }
        string Command { get; }
    }

    public enum HttpVerb {
        GET,
        POST,
        PUT
    }

}
