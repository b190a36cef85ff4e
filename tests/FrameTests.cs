using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The splash and the level, run by the engine stand-in's frames as the example runs them.
public class FrameTests
{
	const float frame = 0.02f;
	readonly GameObject bus = new GameObject("Player");
	readonly GameObject failPanel = new GameObject("FPanel");
	readonly Text timer = new GameObject("Timer").AddComponent<Text>();

	// Ends the scene that an earlier test left playing.
	public FrameTests() { Application.LoadLevel(0); }

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++) MonoBehaviour.Frame(frame);
	}

	/// <summary>
	/// Sets the index first, as the level choice does, then wires the script to this test's bus,
	/// panel and timer.
	/// </summary>
	LevelFaild Level(int index)
	{
		LevelController.levelLoaded = index;
		bus.AddComponent<Rigidbody>();
		failPanel.SetActive(false);
		LevelFaild level = new GameObject("Obstacle").AddComponent<LevelFaild>();
		(level.Player, level.FPanel, level.timer) = (bus.transform, failPanel, timer);
		return level;
	}

	[Fact]
	public void SplashLoadsLevelOneAfterSevenSeconds()
	{
		new GameObject("Loading").AddComponent<Loading>();
		// 349 frames are 6.98 s, so nothing is printed yet; the next 100 frames pass 7 s and print
		// the load.
		Assert.Equal("", MenuTests.Printed(() => Frames(349)));
		Assert.Equal("LoadLevel 1", MenuTests.Printed(() => Frames(100)));
	}

	[Theory]
	[InlineData(6, 150)]
	[InlineData(27, 50)]
	[InlineData(13, 100)]
	[InlineData(28, 0)]
	public void EachLevelHasItsTimeLimit(int index, float limit)
	{
		Level(index);
		Frames(1);
		// After one frame the timer reads the limit less 0.02: 150 gives "149.98", and 0 gives
		// "-0.02" with the panel already shown.
		Assert.Equal((limit - frame).ToString("f2"), timer.text);
		Assert.Equal(limit == 0, failPanel.activeSelf);
	}

	[Fact]
	public void TimeoutFailsTheLevelOnceAndStopsTheClock()
	{
		Level(27);
		// 2450 frames are 49 s of level 27's 50 s limit, so about 1 s remains; the range allows
		// for float sums.
		Assert.Equal("", MenuTests.Printed(() => Frames(2450)));
		Assert.InRange(float.Parse(timer.text), 0.9f, 1.1f);
		Assert.False(failPanel.activeSelf);
		Assert.Equal("Advertisement.Show", MenuTests.Printed(() => Frames(100)));
		Assert.True(failPanel.activeSelf);
		Assert.True(bus.GetComponent<Rigidbody>().isKinematic);
		string stopped = timer.text;
		Frames(50);
		Assert.Equal(stopped, timer.text);
	}

	// Only the bus fails the level; after a crash the clock stops, so no timeout follows.
	[Theory]
	[InlineData("Player", true)]
	[InlineData("Rock", false)]
	public void CollisionFailsOnlyWithTheBus(string name, bool fails)
	{
		LevelFaild level = Level(27);
		Frames(1);
		Collision collision = new Collision { gameObject = name == bus.name ? bus : new GameObject(name) };
		Assert.Equal(fails ? "Advertisement.Show" : "", MenuTests.Printed(() => level.OnCollisionEnter(collision)));
		Assert.Equal(fails, failPanel.activeSelf);
		Assert.Equal(fails, bus.GetComponent<Rigidbody>().isKinematic);
		// 2600 frames are 52 s, past the 50 s limit, so only the rock case still times out and
		// shows the ad.
		Assert.Equal(fails ? "" : "Advertisement.Show", MenuTests.Printed(() => Frames(2600)));
	}
}
