// STAND-IN. The first commit's JSON session (JsonSessionHandler) reads its hidden texts through
// StringLookup.Get(id), with the same ids as d.je(id). Like d.je, this decodes nothing: it gives
// back what d.je gives (README, "Hidden strings").
internal static class StringLookup
{
    public static string Get(int id) => d.je(id);
}
