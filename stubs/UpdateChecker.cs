// Stand-in for the update checker of the core library that the client is built on, which can't be had
// here: only the members that the controls use. The library's caller hands a checker in.
namespace ch.cyberduck.core.updater;

public interface UpdateChecker
{
    void check(bool background);

    public interface Handler
    {
        bool handle(Update update);

        void quit();
    }

    public class Update
    {
        private readonly string version;

        public Update(string version) => this.version = version;

        public string getDisplayVersionString() => version;
    }
}
