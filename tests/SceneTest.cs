using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The menu scene is loaded once, as the start loads it; each test reads what was printed during it.
/// </summary>
public abstract class SceneTest
{
	private readonly StringWriter output = new StringWriter();

	static SceneTest()
	{
		Program.LoadMenuScene();
	}

	protected SceneTest()
	{
		Console.SetOut(output);
	}

	protected string[] Printed
	{
		get { return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries); }
	}
}
