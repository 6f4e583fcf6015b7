/*
 * Starts the web app: a module fills the mapping, nodes load from the JSON file named by the Data
 * setting, then two routes serve socket queries and view files.
 */
using System.Text.Json;
using CALRIBEX.LANVARO.Data;
using CALRIBEX.LANVARO.Mapping;
using CALRIBEX.LANVARO.Model;
using CALRIBEX.LANVARO.Module;

var app = WebApplication.Create(args);
var mapping = new ApplicationMappingConfiguration();
new HierarchialDataModule().Apply(mapping);
EntityStore.Entities.AddRange(JsonSerializer.Deserialize<List<Node>>(File.ReadAllText(app.Configuration["Data"])));
// The socket type needs a parameterless constructor and a Query(string, QuerySettings) method,
// bound at run time; an unregistered name throws KeyNotFoundException.
app.MapGet("/api/{socket}", (string socket, string path) => ((dynamic)Activator.CreateInstance(mapping.API.Sockets[socket])).Query(path, new QuerySettings()));
app.MapGet("/ui/{type}", (string type) => File.ReadAllText(Path.Combine(app.Environment.ContentRootPath, mapping.UI.CollectionViews[type][2..])));
app.Run();
