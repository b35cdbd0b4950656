// Stands in for the native General Polygon Clipper library "GPC" that the geometry library
// (076, GpcCaller) calls through DllImport. It exports the called functions with the same C
// signatures and hands the clipping on to the Clipper library (Debian: libpolyclipping).
// A polygon set is a list of loops, each with a hole flag and its points.

#include <polyclipping/clipper.hpp>

#include <algorithm>
#include <cmath>
#include <cstdint>
#include <cstdio>
#include <fstream>
#include <sstream>
#include <string>
#include <vector>

namespace
{
    struct Loop
    {
        bool hole = false;
        std::vector<double> xy; // interleaved x, y
    };

    struct PolygonSet
    {
        std::vector<Loop> loops;
    };

    struct GpcBox { double x1, y1, x2, y2; };
    struct GpcVector { double x, y; };
    struct GpcTrans { GpcVector translation, vectorX, vectorY; };

    typedef void (*LoopsReceiver)(int isHole, int pointCount, const double* points);
    typedef void (*PointsReceiver)(int pointCount, const double* points);
    typedef void (*MemoryReceiver)(unsigned int size, const void* bytes);

    // Clipper works on integers; coordinates are scaled so that 1e-6 stays distinct.
    const double Scale = 1.0e6;

    ClipperLib::Paths ToPaths(const PolygonSet& set)
    {
        ClipperLib::Paths paths;
        for (const Loop& loop : set.loops)
        {
            ClipperLib::Path path;
            for (size_t i = 0; i + 1 < loop.xy.size(); i += 2)
                path.push_back(ClipperLib::IntPoint((ClipperLib::cInt)std::llround(loop.xy[i] * Scale),
                                                    (ClipperLib::cInt)std::llround(loop.xy[i + 1] * Scale)));
            if (path.size() >= 3)
                paths.push_back(path);
        }
        return paths;
    }

    Loop ToLoop(const ClipperLib::Path& path, bool hole)
    {
        Loop loop;
        loop.hole = hole;
        for (const ClipperLib::IntPoint& p : path)
        {
            loop.xy.push_back(p.X / Scale);
            loop.xy.push_back(p.Y / Scale);
        }
        return loop;
    }

    void CollectLoops(const ClipperLib::PolyNode& node, PolygonSet& result)
    {
        for (const ClipperLib::PolyNode* child : node.Childs)
        {
            if (child->Contour.size() >= 3)
                result.loops.push_back(ToLoop(child->Contour, child->IsHole()));
            CollectLoops(*child, result);
        }
    }

    // Outer loops and holes of a set are combined by the even-odd rule, so a hole cuts its area
    // out whatever its orientation.
    PolygonSet* Clip(const PolygonSet* subject, const PolygonSet* clip, ClipperLib::ClipType type)
    {
        if (subject == nullptr || clip == nullptr)
            return nullptr;
        ClipperLib::Clipper clipper;
        clipper.AddPaths(ToPaths(*subject), ClipperLib::ptSubject, true);
        clipper.AddPaths(ToPaths(*clip), ClipperLib::ptClip, true);
        ClipperLib::PolyTree tree;
        if (!clipper.Execute(type, tree, ClipperLib::pftEvenOdd, ClipperLib::pftEvenOdd))
            return nullptr;
        PolygonSet* result = new PolygonSet();
        CollectLoops(tree, *result);
        return result;
    }

    std::string ToText(const PolygonSet& set)
    {
        // The text form: the number of loops, then per loop its point count, its hole flag and
        // one "x y" line per point.
        std::ostringstream out;
        out.precision(17);
        out << set.loops.size() << "\n";
        for (const Loop& loop : set.loops)
        {
            out << loop.xy.size() / 2 << "\n" << (loop.hole ? 1 : 0) << "\n";
            for (size_t i = 0; i + 1 < loop.xy.size(); i += 2)
                out << loop.xy[i] << " " << loop.xy[i + 1] << "\n";
        }
        return out.str();
    }

    PolygonSet* FromText(std::istream& in)
    {
        long loopCount = -1;
        if (!(in >> loopCount) || loopCount < 0)
            return nullptr;
        PolygonSet* set = new PolygonSet();
        for (long l = 0; l < loopCount; ++l)
        {
            long pointCount = -1;
            int hole = 0;
            if (!(in >> pointCount >> hole) || pointCount < 0)
            {
                delete set;
                return nullptr;
            }
            Loop loop;
            loop.hole = hole != 0;
            for (long p = 0; p < pointCount; ++p)
            {
                double x, y;
                if (!(in >> x >> y))
                {
                    delete set;
                    return nullptr;
                }
                loop.xy.push_back(x);
                loop.xy.push_back(y);
            }
            set->loops.push_back(loop);
        }
        return set;
    }

    // Paths arrive as UTF-16 (LPWStr); only the code units below 0x80 and the UTF-8 encoding of
    // the rest matter for a file name.
    std::string ToUtf8(const char16_t* text)
    {
        std::string result;
        for (; text != nullptr && *text != 0; ++text)
        {
            char32_t c = *text;
            if (c >= 0xD800 && c <= 0xDBFF && text[1] >= 0xDC00 && text[1] <= 0xDFFF)
            {
                c = 0x10000 + ((c - 0xD800) << 10) + (text[1] - 0xDC00);
                ++text;
            }
            if (c < 0x80) result += (char)c;
            else if (c < 0x800) { result += (char)(0xC0 | (c >> 6)); result += (char)(0x80 | (c & 0x3F)); }
            else if (c < 0x10000) { result += (char)(0xE0 | (c >> 12)); result += (char)(0x80 | ((c >> 6) & 0x3F)); result += (char)(0x80 | (c & 0x3F)); }
            else { result += (char)(0xF0 | (c >> 18)); result += (char)(0x80 | ((c >> 12) & 0x3F)); result += (char)(0x80 | ((c >> 6) & 0x3F)); result += (char)(0x80 | (c & 0x3F)); }
        }
        return result;
    }

}

extern "C"
{
    void* GpcCreatePolygon(int loopsCount)
    {
        PolygonSet* set = new PolygonSet();
        set->loops.resize(loopsCount > 0 ? loopsCount : 0);
        return set;
    }

    void GpcDeletePolygon(void* polygon)
    {
        delete static_cast<PolygonSet*>(polygon);
    }

    void GpcSetLoopAt(void* polygon, int loopIndex, bool hole, int pointsCount, const double* points)
    {
        PolygonSet* set = static_cast<PolygonSet*>(polygon);
        if (set == nullptr || loopIndex < 0 || loopIndex >= (int)set->loops.size())
            return;
        Loop& loop = set->loops[loopIndex];
        loop.hole = hole;
        loop.xy.assign(points, points + 2 * (pointsCount > 0 ? pointsCount : 0));
    }

    bool GpcCalculateBoundingBox(void* polygon, GpcBox* box)
    {
        const PolygonSet* set = static_cast<const PolygonSet*>(polygon);
        bool found = false;
        for (const Loop& loop : set->loops)
        {
            for (size_t i = 0; i + 1 < loop.xy.size(); i += 2)
            {
                double x = loop.xy[i], y = loop.xy[i + 1];
                if (!found)
                {
                    *box = GpcBox{ x, y, x, y };
                    found = true;
                }
                box->x1 = std::min(box->x1, x);
                box->y1 = std::min(box->y1, y);
                box->x2 = std::max(box->x2, x);
                box->y2 = std::max(box->y2, y);
            }
        }
        return found;
    }

    void* GpcIntersection(void* a, void* b) { return Clip(static_cast<PolygonSet*>(a), static_cast<PolygonSet*>(b), ClipperLib::ctIntersection); }
    void* GpcUnion(void* a, void* b) { return Clip(static_cast<PolygonSet*>(a), static_cast<PolygonSet*>(b), ClipperLib::ctUnion); }
    void* GpcDifference(void* a, void* b) { return Clip(static_cast<PolygonSet*>(a), static_cast<PolygonSet*>(b), ClipperLib::ctDifference); }
    void* GpcXOR(void* a, void* b) { return Clip(static_cast<PolygonSet*>(a), static_cast<PolygonSet*>(b), ClipperLib::ctXor); }

    void GpcTransformObject(void* polygon, const GpcTrans* trans)
    {
        PolygonSet* set = static_cast<PolygonSet*>(polygon);
        for (Loop& loop : set->loops)
        {
            for (size_t i = 0; i + 1 < loop.xy.size(); i += 2)
            {
                double x = loop.xy[i], y = loop.xy[i + 1];
                loop.xy[i] = trans->translation.x + x * trans->vectorX.x + y * trans->vectorY.x;
                loop.xy[i + 1] = trans->translation.y + x * trans->vectorX.y + y * trans->vectorY.y;
            }
        }
    }

    void GpcMoveObject(void* polygon, double x, double y)
    {
        PolygonSet* set = static_cast<PolygonSet*>(polygon);
        for (Loop& loop : set->loops)
        {
            for (size_t i = 0; i + 1 < loop.xy.size(); i += 2)
            {
                loop.xy[i] += x;
                loop.xy[i + 1] += y;
            }
        }
    }

    void* GpcCopyObject(void* polygon)
    {
        return new PolygonSet(*static_cast<PolygonSet*>(polygon));
    }

    void GpcGetLoops(void* polygon, LoopsReceiver receiver)
    {
        const PolygonSet* set = static_cast<const PolygonSet*>(polygon);
        for (const Loop& loop : set->loops)
            receiver(loop.hole ? 1 : 0, (int)(loop.xy.size() / 2), loop.xy.data());
    }

    // Triangle strips: the area is cut into horizontal slabs between successive vertex heights.
    // No vertex lies inside a slab, so the edges crossing it, sorted by their middle x and paired
    // by the even-odd rule, bound trapezoids; each trapezoid becomes one strip.
    void GpcGetTriangleStrips(void* polygon, PointsReceiver receiver)
    {
        struct Edge { double x1, y1, x2, y2; double XAt(double y) const { return x1 + (x2 - x1) * (y - y1) / (y2 - y1); } };
        const PolygonSet* set = static_cast<const PolygonSet*>(polygon);
        std::vector<Edge> edges;
        std::vector<double> ys;
        for (const Loop& loop : set->loops)
        {
            size_t n = loop.xy.size() / 2;
            if (n < 3)
                continue;
            for (size_t k = 0; k < n; ++k)
            {
                double xa = loop.xy[2 * k], ya = loop.xy[2 * k + 1];
                double xb = loop.xy[2 * ((k + 1) % n)], yb = loop.xy[2 * ((k + 1) % n) + 1];
                ys.push_back(ya);
                if (ya == yb)
                    continue; // horizontal edges bound no slab
                edges.push_back(ya < yb ? Edge{ xa, ya, xb, yb } : Edge{ xb, yb, xa, ya });
            }
        }
        std::sort(ys.begin(), ys.end());
        ys.erase(std::unique(ys.begin(), ys.end()), ys.end());
        for (size_t i = 0; i + 1 < ys.size(); ++i)
        {
            double bottom = ys[i], top = ys[i + 1], middle = 0.5 * (bottom + top);
            std::vector<const Edge*> crossing;
            for (const Edge& e : edges)
                if (e.y1 <= bottom && e.y2 >= top)
                    crossing.push_back(&e);
            std::sort(crossing.begin(), crossing.end(),
                      [middle](const Edge* a, const Edge* b) { return a->XAt(middle) < b->XAt(middle); });
            for (size_t k = 0; k + 1 < crossing.size(); k += 2)
            {
                const Edge* left = crossing[k];
                const Edge* right = crossing[k + 1];
                // bottom left, bottom right, top left, top right: two triangles of the trapezoid
                double strip[8] = { left->XAt(bottom), bottom, right->XAt(bottom), bottom,
                                    left->XAt(top), top, right->XAt(top), top };
                receiver(4, strip);
            }
        }
    }

    void GpcObjectToFile(void* polygon, const char16_t* path)
    {
        std::ofstream out(ToUtf8(path).c_str());
        out << ToText(*static_cast<const PolygonSet*>(polygon));
    }

    void* GpcObjectFromFile(const char16_t* path)
    {
        std::ifstream in(ToUtf8(path).c_str());
        if (!in)
            return nullptr;
        return FromText(in);
    }

    void GpcObjectToMemory(void* polygon, MemoryReceiver receiver)
    {
        std::string text = ToText(*static_cast<const PolygonSet*>(polygon));
        receiver((unsigned int)text.size(), text.data());
    }

    void* GpcObjectFromMemory(unsigned int size, const unsigned char* buffer)
    {
        std::istringstream in(std::string(reinterpret_cast<const char*>(buffer), size));
        return FromText(in);
    }

    int GpcEstimatedSize(void* polygon)
    {
        const PolygonSet* set = static_cast<const PolygonSet*>(polygon);
        size_t bytes = sizeof(PolygonSet);
        for (const Loop& loop : set->loops)
            bytes += sizeof(Loop) + loop.xy.size() * sizeof(double);
        return (int)bytes;
    }
}
